namespace AppConfig.OneClickHelp
{
    /// <summary>
    /// Update and save selected project configuration 
    /// </summary>
    public class ApplicationConfig
    {

        public bool IsDirty;

        private string _OneclickHelpTop;
        private string _OneclickHelpLeft;
        private string _OneclickHelpWidth;
        private string _OneclickHelpTopMost;
        private string _Log;
        private string _LogFileSize;
        private string _LogMessageTypeLevel;
        private string _Language;
        private string _Obfuscation;
        private string _WordFilesFilter;
        private string _hhc;
        private string _hxconv;
        private string _hxcomp;
        private string _Mru0;
        private string _Mru1;
        private string _Mru2;
        private string _Mru3;
        private string _Mru4;
        private string _Mru5;
        private string _Mru6;
        private string _Mru7;
        private string _Mru8;
        private string _Mru9;


        public string OneclickHelpTop
        {
            get 
            { 
                return _OneclickHelpTop;
            }
            set 
            {
                _OneclickHelpTop = value;
                IsDirty = true;
            }
        }

        public string OneclickHelpLeft
        {
            get 
            { 
                return _OneclickHelpLeft;
            }
            set 
            {
                _OneclickHelpLeft = value;
                IsDirty = true;
            }
        }


        public string OneclickHelpWidth
        {
            get 
            { 
                return _OneclickHelpWidth;
            }
            set 
            {
                _OneclickHelpWidth = value;
                IsDirty = true;
            }
        }


        public string OneclickHelpTopMost
        {
            get 
            { 
                return _OneclickHelpTopMost;
            }
            set 
            {
                _OneclickHelpTopMost = value;
                IsDirty = true;
            }
        }


        public string Log
        {
            get 
            { 
                return _Log;
            }
            set 
            {
                _Log = value;
                IsDirty = true;
            }
        }


        public string LogFileSize
        {
            get 
            { 
                return _LogFileSize;
            }
            set 
            {
                _LogFileSize = value;
                IsDirty = true;
            }
        }

        public string LogMessageTypeLevel
        {
            get 
            { 
                return _LogMessageTypeLevel;
            }
            set 
            {
                _LogMessageTypeLevel = value;
                IsDirty = true;
            }
        }


        public string Language
        {
            get 
            { 
                return _Language;
            }
            set 
            {
                _Language = value;
                IsDirty = true;
            }
        }


        public string Obfuscation
        {
            get 
            { 
                return _Obfuscation;
            }
            set 
            {
                _Obfuscation = value;
                IsDirty = true;
            }
        }


        public string WordFilesFilter
        {
            get 
            { 
                return _WordFilesFilter;
            }
            set 
            {
                _WordFilesFilter = value;
                IsDirty = true;
            }
        }


        public string hhc
        {
            get 
            { 
                return _hhc;
            }
            set 
            {
                _hhc = value;
                IsDirty = true;
            }
        }


        public string hxconv
        {
            get 
            { 
                return _hxconv;
            }
            set 
            {
                _hxconv = value;
                IsDirty = true;
            }
        }


        public string hxcomp
        {
            get 
            { 
                return _hxcomp;
            }
            set 
            {
                _hxcomp = value;
                IsDirty = true;
            }
        }

        public string Mru0
        {
            get
            {
                return _Mru0;
            }
            set
            {
                _Mru0 = value;
                IsDirty = true;
            }
        }

        public string Mru1
        {
            get
            {
                return _Mru1;
            }
            set
            {
                _Mru1 = value;
                IsDirty = true;
            }
        }

        public string Mru2
        {
            get
            {
                return _Mru2;
            }
            set
            {
                _Mru2 = value;
                IsDirty = true;
            }
        }


        public string Mru3
        {
            get
            {
                return _Mru3;
            }
            set
            {
                _Mru3 = value;
                IsDirty = true;
            }
        }


        public string Mru4
        {
            get
            {
                return _Mru4;
            }
            set
            {
                _Mru4 = value;
                IsDirty = true;
            }
        }

        public string Mru5
        {
            get
            {
                return _Mru5;
            }
            set
            {
                _Mru5 = value;
                IsDirty = true;
            }
        }

        public string Mru6
        {
            get
            {
                return _Mru6;
            }
            set
            {
                _Mru6 = value;
                IsDirty = true;
            }
        }


        public string Mru7
        {
            get
            {
                return _Mru7;
            }
            set
            {
                _Mru7 = value;
                IsDirty = true;
            }
        }


        public string Mru8
        {
            get
            {
                return _Mru8;
            }
            set
            {
                _Mru8 = value;
                IsDirty = true;
            }
        }


        public string Mru9
        {
            get
            {
                return _Mru9;
            }
            set
            {
                _Mru9 = value;
                IsDirty = true;
            }
        }

        private string _fileName;


        //
        // -------------------------------------------------------------------------
        // Read configurations from project app.config file
        // -------------------------------------------------------------------------
        //
        public ApplicationConfig(string fileName)
        {
            _fileName = fileName;                   // Save file name for future changes

            string defSetting = BorlasRetail.Common.Logger.Wrapper.ProjectFile;
            BorlasRetail.Common.Logger.Wrapper.ProjectFile = fileName;

            OneclickHelpTop = BorlasRetail.Common.Logger.Wrapper.GetValueFromAppConfig(
                "OneclickHelpTop",
                "appSettings");

            OneclickHelpLeft = BorlasRetail.Common.Logger.Wrapper.GetValueFromAppConfig(
                "OneclickHelpLeft",
                "appSettings");

            OneclickHelpWidth = BorlasRetail.Common.Logger.Wrapper.GetValueFromAppConfig(
               "OneclickHelpWidth",
               "appSettings");

            OneclickHelpTopMost = BorlasRetail.Common.Logger.Wrapper.GetValueFromAppConfig(
               "OneclickHelpTopMost",
               "appSettings");

            Log = BorlasRetail.Common.Logger.Wrapper.GetValueFromAppConfig(
                "Log",
                "appSettings");

            LogFileSize = BorlasRetail.Common.Logger.Wrapper.GetValueFromAppConfig(
               "LogFileSize",
               "appSettings");

            LogMessageTypeLevel = BorlasRetail.Common.Logger.Wrapper.GetValueFromAppConfig(
               "LogMessageTypeLevel",
               "appSettings");

            Language = BorlasRetail.Common.Logger.Wrapper.GetValueFromAppConfig(
                "Language",
                "appSettings");

            Obfuscation = BorlasRetail.Common.Logger.Wrapper.GetValueFromAppConfig(
                "Obfuscation", 
                "appSettings");

            WordFilesFilter = BorlasRetail.Common.Logger.Wrapper.GetValueFromAppConfig(
                "WordFilesFilter", 
                "appSettings");

            hhc = BorlasRetail.Common.Logger.Wrapper.GetValueFromAppConfig(
                "hhc", 
                "appSettings");

            hxconv = BorlasRetail.Common.Logger.Wrapper.GetValueFromAppConfig(
                "hxconv", 
                "appSettings");

            hxcomp = BorlasRetail.Common.Logger.Wrapper.GetValueFromAppConfig(
                "hxcomp", 
                "appSettings");

            Mru0 = BorlasRetail.Common.Logger.Wrapper.GetValueFromAppConfig(
                "Mru0", 
                "appSettings");

            Mru1 = BorlasRetail.Common.Logger.Wrapper.GetValueFromAppConfig(
                "Mru1", 
                "appSettings");

            Mru2 = BorlasRetail.Common.Logger.Wrapper.GetValueFromAppConfig(
                "Mru2", 
                "appSettings");

            Mru3 = BorlasRetail.Common.Logger.Wrapper.GetValueFromAppConfig(
                "Mru3", 
                "appSettings");

            Mru4 = BorlasRetail.Common.Logger.Wrapper.GetValueFromAppConfig(
                "Mru4", 
                "appSettings");

            Mru5 = BorlasRetail.Common.Logger.Wrapper.GetValueFromAppConfig(
                "Mru5", 
                "appSettings");

            Mru6 = BorlasRetail.Common.Logger.Wrapper.GetValueFromAppConfig(
                "Mru6", 
                "appSettings");

            Mru7 = BorlasRetail.Common.Logger.Wrapper.GetValueFromAppConfig(
                "Mru7", 
                "appSettings");

            Mru8 = BorlasRetail.Common.Logger.Wrapper.GetValueFromAppConfig(
                "Mru8", 
                "appSettings");

            Mru9 = BorlasRetail.Common.Logger.Wrapper.GetValueFromAppConfig(
                "Mru9", 
                "appSettings");

            IsDirty = false;                        // Mark file as non-dirty

            BorlasRetail.Common.Logger.Wrapper.ProjectFile = defSetting;
        }

        //
        // -------------------------------------------------------------------------
        // Update and save selected project configuration 
        // -------------------------------------------------------------------------
        //
        public void Save(string keyName, string value)
        {
            string defSetting = BorlasRetail.Common.Logger.Wrapper.ProjectFile;
            BorlasRetail.Common.Logger.Wrapper.ProjectFile = _fileName;

            switch (keyName)
            {
                case "OneclickHelpTop":
                    BorlasRetail.Common.Logger.Wrapper.SaveValueToAppConfig(
                        "OneclickHelpTop", 
                        value, 
                        "appSettings",
                        "String",
                        "");
                    break;

                case "OneclickHelpLeft":
                    BorlasRetail.Common.Logger.Wrapper.SaveValueToAppConfig(
                        "OneclickHelpLeft",
                        value,
                        "appSettings",
                        "String",
                        "");
                    break;

                case "OneclickHelpWidth":
                    BorlasRetail.Common.Logger.Wrapper.SaveValueToAppConfig(
                        "OneclickHelpWidth",
                        value,
                        "appSettings",
                        "String",
                        "");
                    break;

                case "OneclickHelpTopMost":
                    BorlasRetail.Common.Logger.Wrapper.SaveValueToAppConfig(
                        "OneclickHelpTopMost",
                        value,
                        "appSettings",
                        "String",
                        "");
                    break;

                case "Log":
                    BorlasRetail.Common.Logger.Wrapper.SaveValueToAppConfig(
                        "Log",
                        value,
                        "appSettings",
                        "String",
                        "");
                    break;

                case "LogFileSize":
                    BorlasRetail.Common.Logger.Wrapper.SaveValueToAppConfig(
                        "LogFileSize",
                        value,
                        "appSettings",
                        "String",
                        "");
                    break;

                case "LogMessageTypeLevel":
                    BorlasRetail.Common.Logger.Wrapper.SaveValueToAppConfig(
                        "LogMessageTypeLevel",
                        value,
                        "appSettings",
                        "String",
                        "");
                    break;

                case "Language":
                    BorlasRetail.Common.Logger.Wrapper.SaveValueToAppConfig(
                        "Language", 
                        value, 
                        "appSettings",
                        "String",
                        "");
                    break;

                case "Obfuscation":
                    BorlasRetail.Common.Logger.Wrapper.SaveValueToAppConfig(
                        "Obfuscation", 
                        value, 
                        "appSettings",
                        "String",
                        "");
                    break;

                case "WordFilesFilter":
                    BorlasRetail.Common.Logger.Wrapper.SaveValueToAppConfig(
                        "WordFilesFilter", 
                        value, 
                        "appSettings",
                        "String",
                        "");
                    break;

                case "hhc":
                    BorlasRetail.Common.Logger.Wrapper.SaveValueToAppConfig(
                        "hhc", 
                        value, 
                        "appSettings",
                        "String",
                        "");
                    break;

                case "hxconv":
                    BorlasRetail.Common.Logger.Wrapper.SaveValueToAppConfig(
                        "hxconv", 
                        value, 
                        "appSettings",
                        "String",
                        "");
                    break;

                case "hxcomp":
                    BorlasRetail.Common.Logger.Wrapper.SaveValueToAppConfig(
                        "hxcomp", 
                        value, 
                        "appSettings",
                        "String",
                        "");
                    break;

                case "Mru0":
                    BorlasRetail.Common.Logger.Wrapper.SaveValueToAppConfig(
                        "Mru0", 
                        value, 
                        "appSettings",
                        "String",
                        "");
                    break;

                case "Mru1":
                    BorlasRetail.Common.Logger.Wrapper.SaveValueToAppConfig(
                        "Mru1", 
                        value, 
                        "appSettings",
                        "String",
                        "");
                    break;

                case "Mru2":
                    BorlasRetail.Common.Logger.Wrapper.SaveValueToAppConfig(
                        "Mru2", 
                        value, 
                        "appSettings",
                        "String",
                        "");
                    break;

                case "Mru3":
                    BorlasRetail.Common.Logger.Wrapper.SaveValueToAppConfig(
                        "Mru3", 
                        value, 
                        "appSettings",
                        "String",
                        "");
                    break;

                case "Mru4":
                    BorlasRetail.Common.Logger.Wrapper.SaveValueToAppConfig(
                        "Mru4", 
                        value, 
                        "appSettings",
                        "String",
                        "");
                    break;

                case "Mru5":
                    BorlasRetail.Common.Logger.Wrapper.SaveValueToAppConfig(
                        "Mru5", 
                        value, 
                        "appSettings",
                        "String",
                        "");
                    break;

                case "Mru6":
                    BorlasRetail.Common.Logger.Wrapper.SaveValueToAppConfig(
                        "Mru6", 
                        value, 
                        "appSettings",
                        "String",
                        "");
                    break;

                case "Mru7":
                    BorlasRetail.Common.Logger.Wrapper.SaveValueToAppConfig(
                        "Mru7", 
                        value, 
                        "appSettings",
                        "String",
                        "");
                    break;

                case "Mru8":
                    BorlasRetail.Common.Logger.Wrapper.SaveValueToAppConfig(
                        "Mru8", 
                        value, 
                        "appSettings",
                        "String",
                        "");
                    break;

                case "Mru9":
                    BorlasRetail.Common.Logger.Wrapper.SaveValueToAppConfig(
                        "Mru9", 
                        value, 
                        "appSettings",
                        "String",
                        "");
                    break;
            }

            BorlasRetail.Common.Logger.Wrapper.ProjectFile = defSetting;
        }    
    }
}
