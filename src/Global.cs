namespace Lap
{
    static class Global {

        public static string DbUrl { get { return m_strDbUrl; } set { m_strDbUrl = value; } }
        public static string CurrentUser { get { return m_strCurrentUser; } set { m_strCurrentUser = value; } }
        public static string CurrentDirectory { get { return m_strCurrentDirectory; } set { m_strCurrentDirectory = value; } }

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

        public static double StandColorSurface { get { return m_bStandColorSurface; } set { m_bStandColorSurface = value; } }
        public static double StandColorWell { get { return m_bStandColorWell; } set { m_bStandColorWell = value; } }
        public static double StandPhFrom { get { return m_bStandPhFrom; } set { m_bStandPhFrom = value; } }
        public static double StandPhTo { get { return m_bStandPhTo; } set { m_bStandPhTo = value; } }
        public static double StandIronSurface { get { return m_bStandIronSurface; } set { m_bStandIronSurface = value; } }
        public static double StandIronWell { get { return m_bStandIronWell; } set { m_bStandIronWell = value; } }
        public static double StandManganeseSurface { get { return m_bStandManganeseSurface; } set { m_bStandManganeseSurface = value; } }
        public static double StandManganeseWell { get { return m_bStandManganeseWell; } set { m_bStandManganeseWell = value; } }
        public static double StandTurbidity { get { return m_bStandTurbidity; } set { m_bStandTurbidity = value; } }
        public static double StandTDS { get { return m_bStandTDS; } set { m_bStandTDS = value; } }
        public static double StandTa { get { return m_bStandTa; } set { m_bStandTa = value; } }
        public static double StandTh { get { return m_bStandTh; } set { m_bStandTh = value; } }
        public static double StandChlorides { get { return m_bStandChlorides; } set { m_bStandChlorides = value; } }
        public static double StandCalcium { get { return m_bStandCalcium; } set { m_bStandCalcium = value; } }
        public static double StandMagnesium { get { return m_bStandMagnesium; } set { m_bStandMagnesium = value; } }
        public static double StandAmmonia { get { return m_bStandAmmonia; } set { m_bStandAmmonia = value; } }
        public static double StandNitrite { get { return m_bStandNitrite; } set { m_bStandNitrite = value; } }
        public static double StandNitrate { get { return m_bStandNitrate; } set { m_bStandNitrate = value; } }
        public static double StandSulfate { get { return m_bStandSulfate; } set { m_bStandSulfate = value; } }
        public static double StandFloride { get { return m_bStandFloride; } set { m_bStandFloride = value; } }
        public static double StandSilica { get { return m_bStandSilica; } set { m_bStandSilica = value; } }
        public static double StandDo { get { return m_bStandDo; } set { m_bStandDo = value; } }	//1mg/l da = 33.91kPa
        public static double StandCod { get { return m_bStandCod; } set { m_bStandCod = value; } }
        public static double StandPhosphate { get { return m_bStandPhosphate; } set { m_bStandPhosphate = value; } }
        public static double StandAluminium { get { return m_bStandAluminium; } set { m_bStandAluminium = value; } }
        public static double StandCupper { get { return m_bStandCupper; } set { m_bStandCupper = value; } }

        public static double TDSConst { get { return m_bTDSConst; } set { m_bTDSConst = value; } }
        public static double ThConst { get { return m_bThConst; } set { m_bThConst = value; } }
        public static double CalciumConst { get { return m_bTCalciumConst; } set { m_bTCalciumConst = value; } }
        public static double MagnesiumConst { get { return m_bTMagnesiumConst; } set { m_bTMagnesiumConst = value; } }

        public static int DateID { get { return m_nDateID; } set { m_nDateID = value; } }

        private static string m_strDbUrl = "";
        private static string m_strCurrentUser = "";
        private static string m_strCurrentDirectory = "";	//Krim dbimage direktorijuma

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

		private static double m_bStandColorSurface = 0;
		private static double m_bStandColorWell = 0;
        private static double m_bStandPhFrom = 0;
        private static double m_bStandPhTo = 0;
		private static double m_bStandIronSurface = 0;
		private static double m_bStandIronWell = 0;
		private static double m_bStandManganeseSurface = 0;
		private static double m_bStandManganeseWell = 0;
		private static double m_bStandTurbidity = 0;
		private static double m_bStandTDS = 0;
		private static double m_bStandTa = 0;
		private static double m_bStandTh = 0;
		private static double m_bStandChlorides = 0;
		private static double m_bStandCalcium = 0;
		private static double m_bStandMagnesium = 0;
		private static double m_bStandAmmonia = 0;
		private static double m_bStandNitrite = 0;
		private static double m_bStandNitrate = 0;
		private static double m_bStandSulfate = 0;
		private static double m_bStandFloride = 0;
		private static double m_bStandSilica = 0;
		private static double m_bStandDo = 0;	//1mg/l da = 33.91kPa
		private static double m_bStandCod = 0;
        private static double m_bStandPhosphate = 0;
        private static double m_bStandAluminium = 0;
        private static double m_bStandCupper = 0;

        private static double m_bTDSConst = 0;   //Want it as field so user can change it in future
        private static double m_bThConst = 0;
        private static double m_bTCalciumConst = 0;
        private static double m_bTMagnesiumConst = 0;

        private static int m_nDateID = 0;  //Id registrovani datum za pretragu   
    }
}
