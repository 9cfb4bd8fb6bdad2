namespace Flota.Properties
{
    /// <summary>
    /// Ajustes de la aplicación. Internet agrega el puerto 1433 al servidor (Obj_Conectar).
    /// </summary>
    internal sealed partial class Settings : System.Configuration.ApplicationSettingsBase
    {
        private static Settings defaultInstance = ((Settings)(System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        [System.Configuration.UserScopedSetting()]
        [System.Configuration.DefaultSettingValue("False")]
        public bool Internet
        {
            get { return ((bool)(this["Internet"])); }
            set { this["Internet"] = value; }
        }
    }
}
