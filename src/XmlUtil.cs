/*
 * Keeps a saved user name and password, plus two login flags, in a per-user folder under local
 * application data. initPath must run first, since it sets both file paths and creates the config
 * file that every other method relies on. writeFile and readFile keep the credentials as two
 * XOR-transformed lines in a hidden file. readConfig and the two revise methods read and rewrite
 * the record and auto_login elements of config.xml.
 */
using System;
using System.Text;
using System.Xml;
using System.IO;
using System.Windows.Forms;

namespace zalnodex
{
    class XmlUtil
    {
        public static string appName = "PrintWorks";
        private static string path;
        private static string configPath;
        public static void initPath()
        {
            // The folder is named after appName, so changing appName moves where both files are
            // looked for.
            string fileDir = System.Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + "\\" + appName;
            if (!Directory.Exists(fileDir))
            {
                Directory.CreateDirectory(fileDir);
            }
            path = fileDir + "\\user";
            configPath = fileDir + "\\config.xml";
            initConfigFile();
        }

        public static void writeFile(string user , string psw)
        {
            if (!File.Exists(path))
            {
                File.Create(path).Close();
            }
            // FileMode.Truncate needs an existing file, hence the empty file created above;
            // truncating drops any longer earlier content.
            FileStream fs = new FileStream(path,FileMode.Truncate);
            StreamWriter writer = new StreamWriter(fs,Encoding.UTF8);
            // The newline separator lets readFile split the two values with ReadLine, so a line
            // break inside either transformed value would shift the fields.
            string content = XorEncrypt.Encrypt(user) + '\n' + XorEncrypt.Encrypt(psw);
            writer.Write(content);
            writer.Close();
            fs.Close();
            FileAttributes attr = File.GetAttributes(path);
            // Hidden is added to the existing attributes rather than replacing them.
            File.SetAttributes(path, attr | FileAttributes.Hidden);
        }

        public static string[] readFile()
        {
            // Both entries start empty, so a missing file yields two empty strings.
            string[] result = new string[2];
            result[0] = "";
            result[1] = "";
            StreamReader read = null;
            try
            {
                read = new StreamReader(path);
                result[0] = read.ReadLine();
                result[1] = read.ReadLine();
                result[0] = XorEncrypt.Decrypt(result[0]);
                // With a one-line file, ReadLine gives null and Decrypt throws here, so the catch
                // returns the decoded user name and null.
                result[1] = XorEncrypt.Decrypt(result[1]);
                read.Close();
            }
            catch
            {
                if (read != null)
                {
                    read.Close();
                }
                return result;
            }
            return result;
        }
        public static void initConfigFile()
        {
            if (File.Exists(configPath))
            {
                // An existing config is left untouched, so the defaults below apply only when the
                // file is first created.
                return;
            }
            File.Create(configPath).Close();
            XmlDocument xmlDoc = new XmlDocument();
            XmlDeclaration xmldecl;
            // Save writes the file in the encoding named by this declaration.
            xmldecl = xmlDoc.CreateXmlDeclaration("1.0", "gb2312", null);
            xmlDoc.AppendChild(xmldecl);
            XmlElement root = xmlDoc.CreateElement("config");
            XmlElement record = xmlDoc.CreateElement("record");
            record.InnerText = "false";
            root.AppendChild(record);
            XmlElement auto = xmlDoc.CreateElement("auto_login");
            auto.InnerText = "false";
            root.AppendChild(auto);
            xmlDoc.AppendChild(root);
            xmlDoc.Save(configPath);
        }

        public static void reviseAutoLoginXml(bool auto)
        {
            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;
            doc.Load(configPath);
            XmlElement root = doc.DocumentElement;
            // SelectSingleNode returns null when the element is absent, and the next line then
            // throws.
            XmlNode node = root.SelectSingleNode("auto_login");
            // bool.ToString writes True or False, unlike the lowercase false written by
            // initConfigFile, so the stored text's casing depends on which method wrote it.
            node.InnerText = auto.ToString();
            doc.Save(configPath);
        }
        public static void reviseRecordXml(bool record)
        {
            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;
            doc.Load(configPath);
            XmlElement root = doc.DocumentElement;
            XmlNode node = root.SelectSingleNode("record");
            node.InnerText = record.ToString();
            doc.Save(configPath);
        }

        public static string[] readConfig()
        {
            // Index 0 holds the record text and index 1 the auto_login text.
            string[] result = new string[2];
            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;
            doc.Load(configPath);
            XmlNode node = doc.DocumentElement.SelectSingleNode("record");
            XmlNode node2 = doc.DocumentElement.SelectSingleNode("auto_login");
            result[0] = node.InnerText;
            result[1] = node2.InnerText;
            return result;
        }
    }

    
    /// <summary>
    /// XORs every char with one key byte, and applying it twice restores the input, so Encrypt and
    /// Decrypt do the same thing. For example, 'A' (0x41) becomes 0x53 'S' and then 'A' again.
    /// Length is kept, and a null input throws at ToCharArray.
    /// </summary>
    class XorEncrypt
    {
        static byte key=0x12;
        public static string Encrypt(string encryptString)
        {
            char[] chars = encryptString.ToCharArray();
         
            for (int i = 0; i < chars.Length; i++)
            {
                chars[i] = (char)(chars[i] ^ key);
            }
            return new string(chars);
        }
        public static string Decrypt(string decryptString)
        {
            char[] chars = decryptString.ToCharArray();

            for (int i = 0; i < chars.Length; i++)
            {
                chars[i] = (char)(chars[i] ^ key);
            }
            return new string(chars);
        }
    }
}
