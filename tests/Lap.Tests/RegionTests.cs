/*
 * Tests for the region window driven through the main window with the Ui helpers: regions, lines
 * and places are added, renamed and deleted, and the changes are checked both in the database
 * tables and in the window's lists. The search window is checked the same way. Each test first
 * seeds rows with AddRegionRows, then drives controls by name inside a FromMain or Modal callback.
 * Database failures are simulated by renaming a table mid-test, and the message boxes this raises
 * are counted afterwards.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Lap.Tests
{
    public class RegionTests : Ui
    {
        /// <summary>
        /// Returns the display text of every entry in a ComboBox or ListBox found by name. Any
        /// other control kind fails the cast to ListBox.
        /// </summary>
        private static string[] Items(Form form, string control)
        {
            object list = Get<Control>(form, control);
            return (list is ComboBox ? ((ComboBox)list).Items.Cast<object>() : ((ListBox)list).Items.Cast<object>()).Select(o => o.ToString()).ToArray();
        }

        /// <summary>
        /// Seeds one region with its water type and one line under it. It adds two places: one of
        /// the line's type on that line, and one of another type whose line is '-'. It also adds
        /// one record for the first place, so renames and deletes can be checked against Data.
        /// </summary>
        private void AddRegionRows()
        {
            Exec("INSERT INTO RegionTable VALUES ('الشرق', 'سطحي')");
            Exec("INSERT INTO LineTable VALUES ('خط 1', 'الشرق', 'محطة')");
            Exec("INSERT INTO Regions (RegionName, LineName, Station_TownID, Station_Town, FedSrc_PlcNam, StationType, WellType, PipeDiam, WellDeep, ConstYear, StationWaterType) VALUES ('الشرق', 'خط 1', '11', 'محطة أ', '-', 'محطة', '-', 0, 0, 0, 'سطحي')");
            Exec("INSERT INTO Regions (RegionName, LineName, Station_TownID, Station_Town, FedSrc_PlcNam, StationType, WellType, PipeDiam, WellDeep, ConstYear, StationWaterType) VALUES ('الشرق', '-', '12', 'شارع النيل', '-', 'شبكات', '-', 0, 0, 0, 'سطحي')");
            AddRecord(1210, "الشرق", "محطة", "خط 1", "محطة أ");
        }

        [Fact]
        public void ARegionIsAddedRenamedAndDeleted()
        {
            AddRegionRows();
            // Kept outside the callback so the connection can be checked after the window has
            // gone.
            FormRegion shown = null;
            FromMain<FormRegion>("butRegions", region =>
            {
                shown = region;
                Click(region, "butRegAddNew");
                Type(region, "txtbRegNewName", "الغرب");
                Choose(region, "combWaterTypeRegion", "ارتوازي");
                Click(region, "butRegSave");
                // A new region is saved with the water type chosen in the combo, stored as the
                // pair name|type.
                Assert.Equal(new[] { "الغرب|ارتوازي" }, Query("SELECT RegionName, WaterType FROM RegionTable WHERE RegionName = 'الغرب'"));

                Choose(region, "combRegName", "الشرق");
                Click(region, "butRegEdit");
                // Editing loads the region's stored water type into the combo before anything is
                // typed.
                Assert.Equal("سطحي", Get<ComboBox>(region, "combWaterTypeRegion").Text);
                Type(region, "txtbRegNewName", "الشمال");
                Choose(region, "combWaterTypeRegion", "ارتوازي");
                Click(region, "butRegSave");
                Assert.Equal(new[] { "الشمال|ارتوازي" }, Query("SELECT RegionName, WaterType FROM RegionTable WHERE RegionName <> 'الغرب'"));
                // The rename and the new water type reach both places of the region, not only
                // RegionTable.
                Assert.Equal(new[] { "الشمال|ارتوازي", "الشمال|ارتوازي" }, Query("SELECT RegionName, StationWaterType FROM Regions"));
                Assert.Equal(new[] { "الشمال" }, Query("SELECT Region FROM Data"));
                Assert.Equal(new[] { "الشمال" }, Query("SELECT RegionName FROM LineTable"));
                // Sorted because the combo's order is not what is checked, only its contents.
                Assert.Equal(new[] { "الشمال", "الغرب" }, Items(region, "combRegName").OrderBy(s => s).ToArray());

                Choose(region, "combRegName", "الشمال");
                // Removing asks for confirmation in a FormMessage, and the delete runs only after
                // butYes is clicked.
                Modal<FormMessage>(() => Click(region, "butRegRemove"), message => Click(message, "butYes"));
                Assert.Empty(Query("SELECT * FROM Regions"));
                Assert.Empty(Query("SELECT * FROM Data"));
                Assert.Empty(Query("SELECT * FROM LineTable"));
                Assert.Equal(new[] { "الغرب" }, Query("SELECT RegionName FROM RegionTable"));
                // The delete cascades to places, records and lines, and leaves the other region
                // untouched in the table and the combo.
                Assert.Equal(new[] { "الغرب" }, Items(region, "combRegName"));
            });
            // After the window closes, its database connection is expected to be closed.
            Assert.False(ConnectionOpen(shown));
        }
    
        [Fact]
        public void TotalsAndCountsPerStationTypeAndRegionErrors()
        {
            AddRegionRows();
            FromMain<FormRegion>("butRegions", region =>
            {
                // Totals count every region and every place before a region is chosen, here 1
                // region with 2 places.
                Assert.Equal("1", Get<Label>(region, "lblTotalRegionsCount").Text);
                Assert.Equal("2", Get<Label>(region, "lblTotalPlacesCount").Text);
                Choose(region, "combRegName", "الشرق");
                // Per-type counters for the chosen region: the line-type place counts 1 in
                // lblStationCount, and the '-' line place counts 1 in lblServicesCount, for a
                // total of 2.
                Assert.Equal("2", Get<Label>(region, "lblTotalCount").Text);
                Assert.Equal("1", Get<Label>(region, "lblStationCount").Text);
                Assert.Equal("0", Get<Label>(region, "lblCombactCount").Text);
                Assert.Equal("0", Get<Label>(region, "lblWellCount").Text);
                Assert.Equal("1", Get<Label>(region, "lblServicesCount").Text);

                Click(region, "butRegAddNew");
                Type(region, "txtbRegNewName", "الشرق");
                Click(region, "butRegSave");
                // A name that already exists is refused, with the error shown on the name box.
                Assert.Equal("هذه المنطقة تم إضافتها من قبل", Error(region, "txtbRegNewName"));
                Get<ComboBox>(region, "combWaterTypeRegion").SelectedIndex = -1;
                Click(region, "butRegSave");
                Assert.Equal("يجب أن تختار نوع المياه", Error(region, "combWaterTypeRegion"));
                // Neither refused save wrote a row, so the seeded region is still the only one.
                Assert.Single(Query("SELECT * FROM RegionTable"));
            });
        }

        [Fact]
        public void ALineIsAddedRenamedAndDeleted()
        {
            AddRegionRows();
            FromMain<FormRegion>("butRegions", region =>
            {
                Choose(region, "combRegName", "الشرق");
                // Choosing a region selects a place type, and the line combo lists only the lines
                // of that region and type.
                Assert.Equal("محطة", Get<ComboBox>(region, "combType").Text);
                Assert.Equal(new[] { "خط 1" }, Items(region, "combLineName"));
                Click(region, "butAddLine");
                Type(region, "txtbNewLine", "خط 1");
                Click(region, "butSaveLine");
                // The duplicate line name is reported on the place-name box txtbStaName, not on
                // txtbNewLine.
                Assert.Equal("هذا الأسم تم إضافته من قبل", Error(region, "txtbStaName"));
                Type(region, "txtbNewLine", "خط 2");
                Click(region, "butSaveLine");
                Assert.Equal(new[] { "خط 2|الشرق|محطة" }, Query("SELECT * FROM LineTable WHERE LineName = 'خط 2'"));

                Choose(region, "combLineName", "خط 1");
                // Choosing a line lists only the places on that line.
                Assert.Equal(new[] { "محطة أ" }, Items(region, "lisbSta"));
                Click(region, "butEditLine");
                Type(region, "txtbNewLine", "خط 3");
                Click(region, "butSaveLine");
                Assert.Equal(new[] { "خط 3" }, Query("SELECT LineName FROM Regions WHERE StationType = 'محطة'"));
                Assert.Equal(new[] { "خط 3" }, Query("SELECT LineName FROM Data"));
                Assert.Equal(new[] { "خط 2", "خط 3" }, Query("SELECT LineName FROM LineTable ORDER BY LineName"));
                // The renamed line has replaced the old one in the combo, next to the added line.
                Assert.Equal(new[] { "خط 2", "خط 3" }, Items(region, "combLineName"));

                Choose(region, "combLineName", "خط 2");
                Modal<FormMessage>(() => Click(region, "butDeleteLine"), message => Click(message, "butYes"));
                Assert.Equal(new[] { "خط 3" }, Query("SELECT LineName FROM LineTable"));
                // After a line is deleted, the remaining line becomes selected and its places are
                // listed again.
                Assert.Equal("خط 3", Get<ComboBox>(region, "combLineName").SelectedItem);
                Assert.Equal(new[] { "محطة أ" }, Items(region, "lisbSta"));
                // Deleting the last line also deletes its places and their records, and leaves the
                // line combo empty.
                Modal<FormMessage>(() => Click(region, "butDeleteLine"), message => Click(message, "butYes"));
                Assert.Empty(Query("SELECT * FROM LineTable"));
                Assert.Empty(Query("SELECT * FROM Regions WHERE StationType = 'محطة'"));
                Assert.Empty(Query("SELECT * FROM Data"));
                Assert.Empty(Items(region, "combLineName"));
            });
        }
    
        [Fact]
        public void APlaceIsAddedWithItsDetailsEditedAndDeleted()
        {
            AddRegionRows();
            Exec("INSERT INTO LineTable VALUES ('بئر 1', 'الشرق', 'ارتوازي')");
            FromMain<FormRegion>("butRegions", region =>
            {
                Choose(region, "combRegName", "الشرق");
                Choose(region, "combType", "ارتوازي");
                Choose(region, "combLineName", "بئر 1");
                Click(region, "butStationAdd");
                // A period is accepted in the pipe diameter box, so decimals such as 12.5 can be
                // typed.
                Assert.False(Press(Get<TextBox>(region, "txtbStaPipeDiam"), Keys.OemPeriod, '.'));
                Type(region, "txtbStaName", "بئر القرية");
                Type(region, "txtbStaFeedSrc", "جوفي");
                Type(region, "txtbStaWellType", "عميق");
                Type(region, "txtbStaPipeDiam", "12.5");
                Type(region, "txtbStaWellDeep", "100");
                Type(region, "txtbStaConstYear", "1999");
                Type(region, "txtbLabName", "معمل الشرق");
                Type(region, "txtbPlaceID", "77");
                Click(region, "butStationSave");
                // Every detail box is written to its column in table order, and the place type and
                // water type come from the combos.
                Assert.Equal(new[] { "الشرق|بئر 1|معمل الشرق|77|بئر القرية|جوفي|ارتوازي|عميق|12.5|100|1999|ارتوازي" },
                    Query("SELECT * FROM Regions WHERE StationType = 'ارتوازي'"));
                Assert.Equal(new[] { "بئر القرية" }, Items(region, "lisbSta"));
                Assert.Equal("12.5", Get<TextBox>(region, "txtbStaPipeDiam").Text);
                Assert.Equal("1999", Get<TextBox>(region, "txtbStaConstYear").Text);

                // The record is added only now, so the edit below can be checked to rename it in
                // Data.
                AddRecord(1210, "الشرق", "ارتوازي", "بئر 1", "بئر القرية");
                Click(region, "butStationEdit");
                Type(region, "txtbStaName", "بئر المدرسة");
                Type(region, "txtbStaWellDeep", "120");
                Click(region, "butStationSave");
                // Boxes not retyped during the edit keep their saved values, as PipeDiam 12.5
                // shows.
                Assert.Equal(new[] { "بئر المدرسة|120|12.5" }, Query("SELECT Station_Town, WellDeep, PipeDiam FROM Regions WHERE StationType = 'ارتوازي'"));
                // The edit renames the place in Data and writes the feed source into SampleSource.
                Assert.Equal(new[] { "بئر المدرسة|جوفي" }, Query("SELECT PlaceName, SampleSource FROM Data WHERE Type = 'ارتوازي'"));
                Assert.Equal(new[] { "بئر المدرسة" }, Items(region, "lisbSta"));

                // The list was refreshed after the save, so the place is selected again before
                // deleting it.
                Get<ListBox>(region, "lisbSta").SelectedIndex = 0;
                Modal<FormMessage>(() => Click(region, "butStationDel"), message => Click(message, "butYes"));
                Assert.Empty(Query("SELECT * FROM Regions WHERE StationType = 'ارتوازي'"));
                Assert.Empty(Query("SELECT * FROM Data WHERE Type = 'ارتوازي'"));
                Assert.Empty(Items(region, "lisbSta"));

                // a place that is not a well keeps no well's numbers from the edit before
                Choose(region, "combType", "محطة");
                Choose(region, "combLineName", "خط 1");
                Get<ListBox>(region, "lisbSta").SelectedIndex = 0;
                Click(region, "butStationEdit");
                Click(region, "butStationSave");
                // Saving a place of the line type with no further typing writes 0 to the three
                // number columns.
                Assert.Equal(new[] { "0|0|0" }, Query("SELECT PipeDiam, WellDeep, ConstYear FROM Regions WHERE Station_Town = 'محطة أ'"));
            });
        }

        [Fact]
        public void ANetworkPlaceHasNoLineAndPlaceErrors()
        {
            AddRegionRows();
            FromMain<FormRegion>("butRegions", region =>
            {
                Choose(region, "combRegName", "الشرق");
                Choose(region, "combType", "شبكات");
                // Places of this type hide the line combo.
                Assert.False(Get<ComboBox>(region, "combLineName").Visible);
                Assert.Equal(new[] { "شارع النيل" }, Items(region, "lisbSta"));
                Click(region, "butStationAdd");
                Click(region, "butStationSave");
                Assert.Equal("يجب أن تدخل الأسم", Error(region, "txtbStaName"));
                Type(region, "txtbStaName", "شارع النيل");
                Click(region, "butStationSave");
                Assert.Equal("هذا الأسم تم إضافته من قبل", Error(region, "txtbStaName"));
                Type(region, "txtbStaName", "شارع البحر");
                Click(region, "butStationSave");
                // Such a place is saved with '-' as both its line and its feed source.
                Assert.Equal(new[] { "-|-" }, Query("SELECT LineName, FedSrc_PlcNam FROM Regions WHERE Station_Town = 'شارع البحر'"));

                Click(region, "butStationAdd");
                // With no type chosen the save is refused even though a name is given.
                Get<ComboBox>(region, "combType").SelectedIndex = -1;
                Type(region, "txtbStaName", "شارع الجيش");
                Click(region, "butStationSave");
                Assert.Equal("يجب أن تختار النوع من القائمة", Error(region, "combType"));
                Assert.Empty(Query("SELECT * FROM Regions WHERE Station_Town = 'شارع الجيش'"));
            });
        }

        [Fact]
        public void ADatabaseErrorIsShownAndNothingLeavesTheLists()
        {
            AddRegionRows();
            Exec("INSERT INTO RegionTable VALUES ('الغرب', 'سطحي')");
            FromMain<FormRegion>("butRegions", region =>
            {
                Choose(region, "combRegName", "الشرق");
                Choose(region, "combType", "شبكات");
                Get<ListBox>(region, "lisbSta").SelectedIndex = 0;
                // the places' table goes, as when the database fails
                Exec("ALTER TABLE Regions RENAME TO Regions1");
                // The delete fails on the missing table, and the list keeps the place instead of
                // dropping it.
                Modal<FormMessage>(() => Click(region, "butStationDel"), message => Click(message, "butYes"));
                Assert.Equal(new[] { "شارع النيل" }, Items(region, "lisbSta"));
                Modal<FormMessage>(() => Click(region, "butRegRemove"), message => Click(message, "butYes"));
                // The failed region delete also leaves both regions in the table and in the combo.
                Assert.Equal(2, Query("SELECT * FROM RegionTable").Count);
                Assert.Equal(2, Items(region, "combRegName").Length);
                // Choosing a region reloads its data from the missing table and raises another
                // error.
                WithMessageBoxes(() => Choose(region, "combRegName", "الغرب"));
            });
            // Reopening the window raises the same error while it loads.
            FromMain<FormRegion>("butRegions", region => { });
            // One failed place delete, one failed region delete, one region choice and one reopen
            // give the four expected errors.
            Assert.Equal(4, MessageBoxes.Count(m => m.Contains("no such table: Regions")));
            MessageBoxes.Clear();
        }

        [Fact]
        public void PanelsAreOffWithoutTheRegionPermissions()
        {
            // With all three region permissions off, every add, edit and delete panel is disabled.
            // The panel name is passed as the failure message.
            Exec("UPDATE TheUsers SET AddRegion = FALSE, EditRegion = FALSE, DeleteRegion = FALSE");
            FromMain<FormRegion>("butRegions", region =>
            {
                foreach (string panel in new[] { "panlAdd1", "panlAdd2", "panlAddLine", "panlEdit1", "panlEdit2", "panlEditLine", "panlDelete1", "panlDelete2", "panlDeleteLine" })
                    Assert.False(Get<Panel>(region, panel).Enabled, panel);
            });
            // Turning on only the add permission enables the add panel and leaves the edit panel
            // off.
            Exec("UPDATE TheUsers SET AddRegion = TRUE");
            FromMain<FormRegion>("butRegions", region =>
            {
                Assert.True(Get<Panel>(region, "panlAdd1").Enabled);
                Assert.False(Get<Panel>(region, "panlEdit1").Enabled);
            });
        }
    
        /// <summary>
        /// Flattens each result row of the search window to its subitem texts joined by '|'.
        /// </summary>
        private static string[] Results(FormFindRegion find)
        {
            return find.lstViewRegion.Items.Cast<ListViewItem>().Select(i => string.Join("|", i.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(x => x.Text))).ToArray();
        }

        [Fact]
        public void FindARegionByNameAndChooseIt()
        {
            AddRegionRows();
            Exec("INSERT INTO RegionTable VALUES ('الغرب', 'سطحي')");
            FromMain<FormRegion>("butRegions", region =>
            {
                Choose(region, "combRegName", "الغرب");
                Modal<FormFindRegion>(() => Click(region, "butFind"), find =>
                {
                    // The place-name combo is filled with the places of every region, not only the
                    // one chosen. Both sides are sorted because only the contents are compared.
                    Assert.Equal(new object[] { "محطة أ", "شارع النيل" }.OrderBy(o => o), find.combPlaceName.Items.Cast<object>().OrderBy(o => o));
                    find.combPlaceName.Text = "محطة";
                    Click(find, "butFind");
                    Assert.Equal(new[] { "الشرق|خط 1" }, Results(find));
                    // Selecting a result closes the search window and moves the region window to
                    // the region found.
                    find.lstViewRegion.Items[0].Selected = true;
                    Assert.False(find.Visible);
                });
                Assert.Equal("الشرق", Get<ComboBox>(region, "combRegName").SelectedItem);
                // The counters follow the new choice, here the two places of the region found.
                Assert.Equal("2", Get<Label>(region, "lblTotalCount").Text);
            });
        }

        [Fact]
        public void TheSearchShowsADatabaseError()
        {
            AddRegionRows();
            FromMain<FormRegion>("butRegions", region =>
            {
                Modal<FormFindRegion>(() => Click(region, "butFind"), find =>
                {
                    // the places' table goes, as when the database fails
                    Exec("ALTER TABLE Regions RENAME TO Regions1");
                    find.combPlaceName.Text = "محطة";
                    // The button searches and the similar-name search each raise one error; the
                    // third error comes from reopening below.
                    WithMessageBoxes(() => Click(find, "butFind"));
                    WithMessageBoxes(() => Click(find, "butFindAny"));
                });
                // When the names cannot be loaded, the combo is left empty.
                Modal<FormFindRegion>(() => Click(region, "butFind"), find => Assert.Empty(find.combPlaceName.Items));
            });
            // Counts the errors of the two searches plus the one from reopening the search window.
            Assert.Equal(3, MessageBoxes.Count(m => m.Contains("no such table: Regions")));
            MessageBoxes.Clear();
        }

        [Fact]
        public void FindBySimilarNameByCodeAndWithNoKey()
        {
            AddRegionRows();
            FromMain<FormRegion>("butRegions", region =>
            {
                Modal<FormFindRegion>(() => Click(region, "butFind"), find =>
                {
                    Click(find, "butFind");
                    // With no key typed, the result list shows a single message row instead of
                    // searching.
                    Assert.Equal(new[] { "يجب كتابة مفتاح البحث" }, Results(find));
                    find.combPlaceName.Text = "محطة أب";
                    Click(find, "butFind");
                    // The plain search finds no match for a name that is longer than any stored
                    // one.
                    Assert.Empty(Results(find));
                    Click(find, "butFindAny");
                    // The similar-name search finds the longer name's stored near match.
                    Assert.Equal(new[] { "الشرق|خط 1" }, Results(find));
                    find.combPlaceName.Text = "شارع النيل";
                    Click(find, "butFindAny");
                    // A place with no line shows '-' in its line column.
                    Assert.Equal(new[] { "الشرق|-" }, Results(find));

                    Get<RadioButton>(find, "radioButton_Code").Checked = true;
                    // Switching to search by code disables the name combo.
                    Assert.False(find.combPlaceName.Enabled);
                    find.comboBox_Code.SelectedIndex = find.comboBox_Code.Items.IndexOf("11");
                    // Choosing a code searches at once, without a button click.
                    Assert.Equal(new[] { "الشرق|خط 1" }, Results(find));
                });
                // After the search window closes, the region window's search button is enabled
                // again.
                Assert.True(Get<Button>(region, "butFind").Enabled);
            });
        }
    }
}
