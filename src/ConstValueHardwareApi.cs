/*
 * Builds the server endpoint URLs when the type is initialized, by appending fixed route paths to
 * the ServerAddress value from App.config. If the key is missing, ToString on null throws, and
 * type initialization fails for every member. A trailing slash in the configured address would
 * produce a double slash in each URL. The fields are public static and not readonly, so any code
 * can reassign them at runtime.
 */
using System.Configuration;

namespace Common.Params
{
    public class ConstValueHardwareApi
    {
        public static string LoginUrl = ConfigurationManager.AppSettings["ServerAddress"].ToString() + "/Account/Login"; //用户登录Url;
        public static string BlackListUrl = ConfigurationManager.AppSettings["ServerAddress"].ToString() + "/LicRequest/ExportBlackList";
        public static string ExportFactoryListUrl = ConfigurationManager.AppSettings["ServerAddress"].ToString() + "/Factory/ExportFactoryInfos";
        public static string DogFileUrl = ConfigurationManager.AppSettings["ServerAddress"].ToString() + "/DogRequect/DownLoadDogFileOnline";
        public static string FactoryListUrl = ConfigurationManager.AppSettings["ServerAddress"].ToString() + "/Factory/GetAllFactoryInfoNoParm";

        public static string GetAllFirmwareInfoUrl = ConfigurationManager.AppSettings["ServerAddress"].ToString() + "/HardwareUpgrade/GetAllFirmwareInfo";
        public static string DowloadHardwarePackageUrl = ConfigurationManager.AppSettings["ServerAddress"].ToString() + "/HardwareUpgrade/DowloadHardwarePackage";
        public static string GetAllChipHardwareInfosUrl = ConfigurationManager.AppSettings["ServerAddress"].ToString() + "/HardwareUpgrade/GetAllChipHardwareInfos";
        public static string GetAllChipInfoUrl = ConfigurationManager.AppSettings["ServerAddress"].ToString() + "/ChipInfo/GetAllChipInfo";
        public static string DownloadCabinetSoftwarePackage = ConfigurationManager.AppSettings["ServerAddress"].ToString() + "/SoftwareUpgrade/DownloadCabinetSoftwarePackage";
        public static string GetCabinetSoftwareInfo = ConfigurationManager.AppSettings["ServerAddress"].ToString() + "/SoftwareUpgrade/GetCabinetSoftwareInfo";
    }
}
