/*
 * Holds process-wide settings as static properties, each a plain getter and setter over a private
 * static field with no checks, events or locking. Strings carry a database location, a user name
 * and a directory; bools act as per-action switches; doubles hold limits for water-quality
 * measures plus four constants; an int keeps a date id. Nothing here loads or saves these values,
 * so each stays at its initializer (empty string, false or 0) until other code assigns it, and any
 * later write simply replaces the earlier one.
 */
namespace Lap
{
    /// <summary>
    /// Being static, the class cannot be instantiated, so every caller shares one copy of each
    /// value for the life of the process.
    /// </summary>
    static class Global {

        /// <summary>
        /// The setter stores whatever it is given, so assigning null makes the getter return null
        /// instead of the empty-string default the field starts with.
        /// </summary>
        public static string DbUrl { get { return m_strDbUrl; } set { m_strDbUrl = value; } }
        public static string CurrentUser { get { return m_strCurrentUser; } set { m_strCurrentUser = value; } }
        public static string CurrentDirectory { get { return m_strCurrentDirectory; } set { m_strCurrentDirectory = value; } }

        /// <summary>
        /// Each switch reads false until assigned, so code that gates an action on one of them
        /// treats that action as off by default; the property only holds the flag and blocks
        /// nothing itself.
        /// </summary>
        public static bool AddDay { get { return m_bAddDay; } set { m_bAddDay = value; } }
        public static bool EditDate { get { return m_bEditDate; } set { m_bEditDate = value; } }
        public static bool DeleteDay { get { return m_bDeleteDay; } set { m_bDeleteDay = value; } }
        public static bool UpdateResult { get { return m_bUpdateResult; } set { m_bUpdateResult = value; } }
        public static bool PrintReport { get { return m_bPrintReport; } set { m_bPrintReport = value; } }
        public static bool PagingDays { get { return m_bPagingDays; } set { m_bPagingDays = value; } }

        public static bool EditStandards { get { return m_bEditStandards; } set { m_bEditStandards = value; } }

        public static bool EditConstants { get { return m_bEditConstants; } set { m_bEditConstants = value; } }
        public static bool ConfigChemists { get { return m_bConfigChemists; } set { m_bConfigChemists = value; } }

        public static bool AddRecords { get { return m_bAddRecords; } set { m_bAddRecords = value; } }
        public static bool EditRecords { get { return m_bEditRecords; } set { m_bEditRecords = value; } }
        public static bool EditHisRecords { get { return m_bEditHisRecords; } set { m_bEditHisRecords = value; } }
        public static bool DeleteRecords { get { return m_bDeleteRecords; } set { m_bDeleteRecords = value; } }
        public static bool DeleteHisRecords { get { return m_bDeleteHisRecords; } set { m_bDeleteHisRecords = value; } }
        public static bool AddRegions { get { return m_bAddRegions; } set { m_bAddRegions = value; } }
        public static bool EditRegions { get { return m_bEditRegions; } set { m_bEditRegions = value; } }
        public static bool DeleteRegions { get { return m_bDeleteRegions; } set { m_bDeleteRegions = value; } }

        /// <summary>
        /// Each limit reads 0 until assigned, so a comparison made before it is set uses 0 as the
        /// limit. Surface and well variants are separate fields, so setting one leaves the other
        /// unchanged.
        /// </summary>
        public static double StandColorSurface { get { return m_dStandColorSurface; } set { m_dStandColorSurface = value; } }
        public static double StandColorWell { get { return m_dStandColorWell; } set { m_dStandColorWell = value; } }
        /// <summary>
        /// From and To are set independently, and nothing here keeps From at or below To; code that
        /// treats them as a range must check that itself.
        /// </summary>
        public static double StandPhFrom { get { return m_dStandPhFrom; } set { m_dStandPhFrom = value; } }
        public static double StandPhTo { get { return m_dStandPhTo; } set { m_dStandPhTo = value; } }
        public static double StandIronSurface { get { return m_dStandIronSurface; } set { m_dStandIronSurface = value; } }
        public static double StandIronWell { get { return m_dStandIronWell; } set { m_dStandIronWell = value; } }
        public static double StandManganeseSurface { get { return m_dStandManganeseSurface; } set { m_dStandManganeseSurface = value; } }
        public static double StandManganeseWell { get { return m_dStandManganeseWell; } set { m_dStandManganeseWell = value; } }
        public static double StandTurbidity { get { return m_dStandTurbidity; } set { m_dStandTurbidity = value; } }
        public static double StandTDS { get { return m_dStandTDS; } set { m_dStandTDS = value; } }
        public static double StandTa { get { return m_dStandTa; } set { m_dStandTa = value; } }
        public static double StandTh { get { return m_dStandTh; } set { m_dStandTh = value; } }
        public static double StandChlorides { get { return m_dStandChlorides; } set { m_dStandChlorides = value; } }
        public static double StandCalcium { get { return m_dStandCalcium; } set { m_dStandCalcium = value; } }
        public static double StandMagnesium { get { return m_dStandMagnesium; } set { m_dStandMagnesium = value; } }
        public static double StandAmmonia { get { return m_dStandAmmonia; } set { m_dStandAmmonia = value; } }
        public static double StandNitrite { get { return m_dStandNitrite; } set { m_dStandNitrite = value; } }
        public static double StandNitrate { get { return m_dStandNitrate; } set { m_dStandNitrate = value; } }
        public static double StandSulfate { get { return m_dStandSulfate; } set { m_dStandSulfate = value; } }
        public static double StandFloride { get { return m_dStandFloride; } set { m_dStandFloride = value; } }
        public static double StandSilica { get { return m_dStandSilica; } set { m_dStandSilica = value; } }
        public static double StandDo { get { return m_dStandDo; } set { m_dStandDo = value; } }	//1mg/l da = 33.91kPa
        public static double StandCod { get { return m_dStandCod; } set { m_dStandCod = value; } }
        public static double StandPhosphate { get { return m_dStandPhosphate; } set { m_dStandPhosphate = value; } }
        public static double StandAluminium { get { return m_dStandAluminium; } set { m_dStandAluminium = value; } }
        public static double StandCupper { get { return m_dStandCupper; } set { m_dStandCupper = value; } }

        /// <summary>
        /// These factors also start at 0, so if one is used as a multiplier before it is assigned,
        /// the product is 0 rather than an error.
        /// </summary>
        public static double TDSConst { get { return m_dTDSConst; } set { m_dTDSConst = value; } }
        public static double ThConst { get { return m_dThConst; } set { m_dThConst = value; } }
        public static double CalciumConst { get { return m_dCalciumConst; } set { m_dCalciumConst = value; } }
        public static double MagnesiumConst { get { return m_dMagnesiumConst; } set { m_dMagnesiumConst = value; } }

        /// <summary>
        /// Starts at 0; the setter accepts any int, negatives included, and nothing in this class
        /// resets it.
        /// </summary>
        public static int DateID { get { return m_nDateID; } set { m_nDateID = value; } }

        /// <summary>
        /// Static field initializers run before the first access to any member of the class, so
        /// readers see these empty strings rather than null until something assigns them.
        /// </summary>
        private static string m_strDbUrl = "";
        private static string m_strCurrentUser = "";
        private static string m_strCurrentDirectory = "";	//Krim dbimage direktorijuma

        /// <summary>
        /// Each backing field is private, so the properties above are the only way other code
        /// reaches these values.
        /// </summary>
        private static bool m_bAddDay = false;
        private static bool m_bEditDate = false;
        private static bool m_bDeleteDay = false;
        private static bool m_bUpdateResult = false;
        private static bool m_bPrintReport = false;
        private static bool m_bPagingDays = false;

        private static bool m_bAddRecords = false;
        private static bool m_bEditRecords = false;
        private static bool m_bEditHisRecords = false;
        private static bool m_bDeleteRecords = false;
        private static bool m_bDeleteHisRecords = false;
        private static bool m_bAddRegions = false;
        private static bool m_bEditRegions = false;
        private static bool m_bDeleteRegions = false;

        private static bool m_bEditStandards = false;

        private static bool m_bEditConstants = false;
        private static bool m_bConfigChemists = false;

		/// <summary>
		/// Zero is both the starting value and a value a caller could set on purpose, so the field
		/// alone cannot tell an unset limit from a limit of 0.
		/// </summary>
		private static double m_dStandColorSurface = 0;
		private static double m_dStandColorWell = 0;
        private static double m_dStandPhFrom = 0;
        private static double m_dStandPhTo = 0;
		private static double m_dStandIronSurface = 0;
		private static double m_dStandIronWell = 0;
		private static double m_dStandManganeseSurface = 0;
		private static double m_dStandManganeseWell = 0;
		private static double m_dStandTurbidity = 0;
		private static double m_dStandTDS = 0;
		private static double m_dStandTa = 0;
		private static double m_dStandTh = 0;
		private static double m_dStandChlorides = 0;
		private static double m_dStandCalcium = 0;
		private static double m_dStandMagnesium = 0;
		private static double m_dStandAmmonia = 0;
		private static double m_dStandNitrite = 0;
		private static double m_dStandNitrate = 0;
		private static double m_dStandSulfate = 0;
		private static double m_dStandFloride = 0;
		private static double m_dStandSilica = 0;
		private static double m_dStandDo = 0;	//1mg/l da = 33.91kPa
		private static double m_dStandCod = 0;
        private static double m_dStandPhosphate = 0;
        private static double m_dStandAluminium = 0;
        private static double m_dStandCupper = 0;

        /// <summary>
        /// Like the limits, these are stored exactly as given; zero or negative constants are
        /// accepted without complaint.
        /// </summary>
        private static double m_dTDSConst = 0;   //Want it as field so user can change it in future
        private static double m_dThConst = 0;
        private static double m_dCalciumConst = 0;
        private static double m_dMagnesiumConst = 0;

        /// <summary>
        /// Only this one int is kept for the date and it is shared by all readers, so setting it in
        /// one place changes what every other reader sees next.
        /// </summary>
        private static int m_nDateID = 0;  //Id registrovani datum za pretragu   
    }
}
