/*
 * Loads and stores the configuration as one serialized string in the user settings. frmConfig
 * reads it with GetConfig and writes it back with SaveConfig.
 */
using minenor.Properties;

namespace minenor.Dal
{
    /// <summary>
    /// 配置：保存在用户设置 ValletorConfig 中
    /// </summary>
    public class ValletorConfig
    {
        public static Model.ValletorConfig GetConfig()
        {
            // An unset or empty setting gives a default config and skips deserializing.
            if (string.IsNullOrEmpty(Settings.Default.ValletorConfig))
            {
                return new Model.ValletorConfig();
            }
            return (Model.ValletorConfig)ValletorCommon.Deserialize(Settings.Default.ValletorConfig);
        }

        public static void SaveConfig(Model.ValletorConfig config)
        {
            Settings.Default.ValletorConfig = ValletorCommon.Serialize(config);
            // Save persists the setting; without it the new value lasts only for this run.
            Settings.Default.Save();
        }
    }
}
