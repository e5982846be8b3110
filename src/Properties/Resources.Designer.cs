namespace Data2Graph_Converter.Properties
{
    /// <summary>
    /// Strongly typed access to Properties/Resources.resx, in the form the resource designer
    /// generates.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;
        private static global::System.Globalization.CultureInfo resourceCulture;

        internal Resources()
        {
        }

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    resourceMan = new global::System.Resources.ResourceManager("Data2Graph_Converter.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static global::System.Globalization.CultureInfo Culture
        {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        internal static string SETTINGS_NO_CONFIG_FILE_MESSAGE
        {
            get { return ResourceManager.GetString("SETTINGS_NO_CONFIG_FILE_MESSAGE", resourceCulture); }
        }

        internal static string SETTINGS_MAX_PARAM_NUMBER_REACHED_MESSAGE
        {
            get { return ResourceManager.GetString("SETTINGS_MAX_PARAM_NUMBER_REACHED_MESSAGE", resourceCulture); }
        }

        internal static string UPDATE_MESSAGE
        {
            get { return ResourceManager.GetString("UPDATE_MESSAGE", resourceCulture); }
        }

        internal static string BUTON_YES
        {
            get { return ResourceManager.GetString("BUTON_YES", resourceCulture); }
        }

        internal static string BUTON_NO
        {
            get { return ResourceManager.GetString("BUTON_NO", resourceCulture); }
        }

        internal static string UPDATER_START_ERROR_MESSAGE
        {
            get { return ResourceManager.GetString("UPDATER_START_ERROR_MESSAGE", resourceCulture); }
        }

        internal static global::System.Drawing.Bitmap img_back
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("img_back", resourceCulture); }
        }

        internal static global::System.Drawing.Bitmap img_forw
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("img_forw", resourceCulture); }
        }
    }
}
