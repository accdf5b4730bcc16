/*
 * Builds, once when the class is first used, the folder and file paths the tool reads and writes.
 * Per-user data sits under the roaming application data folder, and configuration and resource
 * files sit under the current working directory. Because these are static readonly values, a later
 * change to Environment.CurrentDirectory does not move them. If the program is started from
 * another folder, the working-directory paths point there and not next to the executable.
 */
using System;
using System.IO;

namespace Common.Params
{
    /// <summary>
    /// 存储路径常量
    /// </summary>
    public  class ConstPathValue
    {
        /// <summary>
        /// 应用程序数据路径
        /// </summary>
        public static readonly string APPDATA_PATH = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\SyveTra 2022\\";
        /// <summary>
        /// 配置文件路径
        /// </summary>
        public static readonly string CONFIG_FOLDER = APPDATA_PATH + "Config\\";
        /// <summary>
        /// 应用程序配置文件
        /// </summary>
        public static readonly string APPLICATION_CONFIG_FILE = Environment.CurrentDirectory + "\\ToolConfig.ini";

        //狗路径
        public static readonly string DogConfigPath = System.IO.Path.Combine(Environment.CurrentDirectory + "\\Resource\\Config\\DogConfig.dog");
        //狗路径
        public static readonly string DogConfigPathTemp = System.IO.Path.Combine(Environment.CurrentDirectory + "\\Resource\\Config\\Temp_DogConfig.dog");

        /// <summary>
        /// Path.Combine with one argument returns it as is, so this path is built only by string
        /// concatenation with backslash separators.
        /// </summary>
        public static readonly string LicenseBlackConfigPathTemp = System.IO.Path.Combine(Environment.CurrentDirectory + "\\Resource\\Config\\Temp_blackLics.xml");
        /// <summary>
        /// USB锁文件存储路径
        /// </summary>
        public static readonly string SoftPath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);

        /// <summary>
        /// The file sits inside LicenseConfigPathDic.
        /// </summary>
        public static readonly string LicenseConfigPath = Path.Combine(SoftPath + "\\SyveTra 2022\\CabinetToolLisence\\CybeNex\\LicenseConfig.lic");


        public static readonly string LicenseBlackConfigPath = Path.Combine(Environment.CurrentDirectory + "\\Resource\\Config\\blackLics.xml");

        /// <summary>
        /// Ends with a backslash, so a file name can be appended directly.
        /// </summary>
        public static readonly string LicenseConfigPathDic = Path.Combine(SoftPath + "\\SyveTra 2022\\CabinetToolLisence\\CybeNex\\");

        /// <summary>
        /// Has no trailing separator, unlike the folder paths near it. ImageQualityPath is a file
        /// inside this folder.
        /// </summary>
        public static readonly string EncryTempDic = Path.Combine(SoftPath + "\\SyveTra 2022\\EncryTemp");

        public static readonly string ImageQualityPath = Path.Combine(SoftPath + "\\SyveTra 2022\\EncryTemp\\ImageQuality.img");

        public static readonly string ModuleFolderPath = Path.Combine(SoftPath + "\\SyveTra 2022\\CabinetToolLibConfig\\ModuleLib\\ModuleFolder.txt");

        public static readonly string CabinteFolderPath = Path.Combine(SoftPath + "\\SyveTra 2022\\CabinetToolLibConfig\\CabinetLib\\CabinetLibFolder.txt");


        /// <summary>
        /// This is the folder that holds the CabinteFolderPath file, given with a trailing
        /// backslash.
        /// </summary>
        public static readonly string CabinteFileReport = Path.Combine(SoftPath + "\\SyveTra 2022\\CabinetToolLibConfig\\CabinetLib\\");

        public static readonly string CMDFilePath = Path.Combine(SoftPath + "\\SyveTra 2022\\Command\\");
    }
}
