/*
 * A settings object persisted as XML. Its static helpers read and write it with XmlSerializer, and
 * both report failure by returning false instead of throwing. Only the public property
 * LastLangExtern is serialized.
 */
using System;
using System.IO;
using System.Xml;
using System.Xml.Serialization;

namespace Common.Params
{

    public class ToolConfig
    {
        public ToolConfig()
        {
        }

        /// <summary>
        /// 加载配置文件
        /// </summary>
        /// <param name="openFileName"></param>
        /// <param name="config"></param>
        /// <returns></returns>
        public static bool LoadConfigFile(string openFileName, out ToolConfig config)
        {
            // config is null on every failure path, so callers must check the return value before
            // using it.
            config = null;
            XmlSerializer xmlSerializer = null;
            StreamReader streamReader = null;
            XmlReader xmlReader = null;
            try
            {
                // Any exception from here on, such as a missing file or malformed XML, is caught
                // and returned as false.
                xmlSerializer = new XmlSerializer(typeof(ToolConfig));
                streamReader = new StreamReader(openFileName);
                xmlReader = XmlReader.Create(streamReader);
                // CanDeserialize returns false when the root element does not match this type. The
                // finally block still closes both readers.
                if (!xmlSerializer.CanDeserialize(xmlReader))
                {
                    return false;
                }
                config = (ToolConfig)xmlSerializer.Deserialize(xmlReader);
                return true;
            }
            catch (Exception)
            {

                return false;
            }
            finally
            {

                if (streamReader != null)
                {
                    streamReader.Close();
                    streamReader.Dispose();
                }
                if (xmlReader != null)
                {
                    xmlReader.Close();

                }
            }

        }

        /// <summary>
        /// 保存配置文件
        /// </summary>
        /// <param name="saveFileName"></param>
        /// <param name="config"></param>
        /// <returns></returns>
        public static bool SaveConfigFile(string saveFileName, ToolConfig config)
        {
            XmlSerializer xmlSerializer = null;
            StreamWriter streamWriter = null;
            try
            {
               xmlSerializer = new XmlSerializer(typeof(ToolConfig));
                // Creates the folder first so File.Create does not fail on a missing directory;
                // a bare file name has no folder part and is saved in the current folder.
                if (!string.IsNullOrEmpty(Path.GetDirectoryName(saveFileName)) && !Directory.Exists(Path.GetDirectoryName(saveFileName)))//检查文件夹是否存在
                {
                    Directory.CreateDirectory(Path.GetDirectoryName(saveFileName)); //创建文件夹
                }
                // Both branches replace an existing file's content: File.Create truncates it, and
                // a StreamWriter opened on a path overwrites it.
                if (!File.Exists(saveFileName))
                {
                    FileStream fileStream = File.Create(saveFileName);
                    streamWriter = new StreamWriter(fileStream);
                }
                else
                {
                    streamWriter = new StreamWriter(saveFileName);
                }

                xmlSerializer.Serialize(streamWriter, config);
                // Closing inside the try flushes the output before success is reported. The second
                // Close and Dispose in the finally block act on an already closed writer.
                streamWriter.Close();

                return true;
            }
            catch (Exception)
            {
                return false;
            }
            finally
            {
                if (streamWriter != null)
                {
                    streamWriter.Close();
                    streamWriter.Dispose();
                }
            }
        }

        /// <summary>
        /// Keeps "zh-CN" when the XML has no such element, because XmlSerializer constructs the
        /// object, running this initializer, before it reads elements.
        /// </summary>
        public string LastLangExtern { get; set; } = "zh-CN";

    }
}
