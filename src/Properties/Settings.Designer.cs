namespace MovieThumb.Properties
{
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase
    {
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string ResizeWidth
        {
            get { return ((string)(this["ResizeWidth"])); }
            set { this["ResizeWidth"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string ResizeHeight
        {
            get { return ((string)(this["ResizeHeight"])); }
            set { this["ResizeHeight"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string LastDirectoryUsed
        {
            get { return ((string)(this["LastDirectoryUsed"])); }
            set { this["LastDirectoryUsed"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string LastSearch
        {
            get { return ((string)(this["LastSearch"])); }
            set { this["LastSearch"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("White")]
        public global::System.Drawing.Color LastColor
        {
            get { return ((global::System.Drawing.Color)(this["LastColor"])); }
            set { this["LastColor"] = value; }
        }

        /// <summary>
        /// The image search request: {0} is the query, {1} the start and {2} the size.
        /// </summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:8081/ajax/services/search/images?v=1.0&q={0}&start={1}&imgsz={2}")]
        public string SearchUrl
        {
            get { return ((string)(this["SearchUrl"])); }
        }
    }
}
