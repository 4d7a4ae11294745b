/*
 * Stores the program's settings in two forms. INIFile reads and writes single values of an INI
 * file through the Windows private-profile API. xmlconfig manages config.xml in the current
 * working directory, which holds a list of clusters and one parameter element. xmlconfig's
 * constructors write a default or caller-supplied file only when none exists, and Valid checks its
 * shape and value ranges. DataArray, ParamArray and IPArray return its contents as strings, and
 * EditXmlConfigParam rewrites parameters and enabled flags in place. Valid, DataArray and
 * ParamArray find values by child and attribute position, so they depend on the order in which the
 * constructors and createNode write them.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Resources;
using System.Windows.Forms;
using System.Xml;
using System.Runtime.InteropServices;
using System.Text;

namespace wps
{
    class iniconfig
    {


    }
    /// <summary>
    /// Thin wrapper over the Win32 private-profile functions for one INI file. Every read and write
    /// goes straight to disk through the API, and nothing is cached here. The path is set by the
    /// constructor but stays a public field, so it can be reassigned between calls.
    /// </summary>
    public class INIFile
    {

        public string path;

        /// <summary>
        /// Neither import sets CharSet, so strings are marshalled with the default ANSI character
        /// set and the ANSI entry points are used.
        /// </summary>
        [DllImport("kernel32")]
        private static extern long WritePrivateProfileString(string section,
          string key, string val, string filePath);
        [DllImport("kernel32")]
        private static extern int GetPrivateProfileString(string section,
                 string key, string def, StringBuilder retVal,
            int size, string filePath);

        /**
          * Конструктор, принимающий путь к INI-файлу
          * */
        public INIFile(string INIPath)
        {
            path = INIPath;
        }

        /// <summary>
        /// The API creates the section, and the file itself, when they are absent. A null Value is
        /// passed as a null pointer, which makes the API delete the key instead of writing it.
        /// </summary>
        public void IniWriteValue(string Section, string Key, string Value)
        {
            WritePrivateProfileString(Section, Key, Value, this.path);
        }
        /**
        * Возвращает значение из INI-файла (по указанным секции и ключу) 
        * */
        public string IniReadValue(string Section, string Key)
        {
            // The buffer holds 255 characters including the terminator, so a longer stored value
            // comes back cut to 254 characters. A missing key or section yields the empty default
            // passed below.
            StringBuilder temp = new StringBuilder(255);
            GetPrivateProfileString(Section, Key, "", temp,
                                            255, this.path);
            return temp.ToString();

        }

    }
    class xmlconfig
    {
        /// <summary>
        /// The default arrays are parallel: entry i of seriesArray, ipArray, enabledArray and
        /// defcolor together describe cluster i+1. An added cluster therefore needs an entry in
        /// each, because the default constructor's loop indexes all of them up to ipArray's length.
        /// </summary>
        public string[] seriesArray = { "RU1", "RU2", "RU3", "RU4", "RU5", "RU6", "RU7", "RU8", "RU9", "EU1", "EU2", "CH1", "CH2", "US1", "US2", "SEA1", "ROK1", "VN1" };
        public string[] ipArray = { "login.p1.worldoftanks.net", "login.p2.worldoftanks.net", "login.p3.worldoftanks.net", "login.p4.worldoftanks.net", "login.p5.worldoftanks.net", "login.p6.worldoftanks.net", "login.p7.worldoftanks.net", "login.p8.worldoftanks.net", "login.p9.worldoftanks.net", "login.p1.worldoftanks.eu", "login.p2.worldoftanks.eu", "wotcn1-slave-165.worldoftanks.cn", "wotcn2-slave-87.worldoftanks.cn", "login-p1.worldoftanks.com", "login-p2.worldoftanks.com", "login.worldoftanks-sea.com", "login.worldoftanks.kr", "login.worldoftanks.vn" };
        public string[] enabledArray = { "да", "да", "да", "да", "да", "да", "да", "да", "да", "нет", "нет", "нет", "нет", "нет", "нет", "нет", "нет", "нет" };
        /// <summary>
        /// Each row is an RGB triple whose components must stay within 0 to 255, the range Valid
        /// enforces on the written Цвет attributes.
        /// </summary>
        public int[][] defcolor = {
                        new int[]{ 240,68,75 },                         
                        new int[]{ 48,180,236 },                      
                        new int[]{ 255,244,44 },    
                        new int[]{ 176,99,177 },
                        new int[]{ 70,190,105 },     
                         new int[]{ 255,127,39 },      
                          new int[]{ 136,0,21 },     
                          new int[]{ 255,10,128 },            
                          new int[]{ 102,51,51 },                      
                          new int[]{ 181,231,29 },        
                          new int[]{ 46,46,46 },        
                          new int[]{ 156,156,156 },  
                          new int[]{ 67,76,205 },   
                          new int[]{ 14,215,224 },
                        new int[]{ 39,240,11 },   
                        new int[]{ 128,128,0 },     
                        new int[]{ 255,191,212 },     
                        new int[]{ 121,130,0 },
                         new int[]{ 198,129,53 },  
                                  };
        /// <summary>
        /// Default attempt count and interval, written to Параметры as Попытки and Интервал.
        /// EditXmlConfigParam's own parameter named param shadows this field and carries a third
        /// entry for line thickness.
        /// </summary>
        public int[] param = { 5, 1 };
        public int lang=0;
        

        public xmlconfig()
        {
            // An existing file is left untouched even if it is invalid, so getting the defaults
            // back requires config.xml to be deleted first.
            if (!File.Exists("config.xml"))
            {
                try
                {
                    // Any exception from here on, such as a denied write, is swallowed by the
                    // empty catch below, so construction itself never fails on file errors.
                    XmlTextWriter textWritter = new XmlTextWriter("config.xml", System.Text.Encoding.UTF8);
                    // Passing true writes standalone="yes" into the XML declaration.
                    textWritter.WriteStartDocument(true);
                    textWritter.Formatting = Formatting.Indented;
                    textWritter.Indentation = 2;
                    textWritter.WriteStartElement("Конфигурация");

                    textWritter.WriteStartElement("Кластеры");
                    for (int i = 0; i < ipArray.Length; i++)
                    {
                        createNode(1 + i, seriesArray[i], ipArray[i], defcolor[i], enabledArray[i], textWritter);
                    }
                    textWritter.WriteEndElement();

                    // The attribute order here fixes the positions Valid and ParamArray read: 0
                    // attempts, 1 interval, 2 display flag, 3 line thickness.
                    textWritter.WriteStartElement("Параметры");
                    textWritter.WriteAttributeString("Попытки", "" + param[0]);
                    textWritter.WriteAttributeString("Интервал", "" + param[1]);
                    textWritter.WriteAttributeString("Отображение_данных", "нет");
                    textWritter.WriteAttributeString("Толщина_линий", "3");
                    textWritter.WriteEndElement();

                    textWritter.WriteEndElement();
                    textWritter.WriteEndDocument();
                    textWritter.Close();
                }
                catch { }
            }

        }
        /// <summary>
        /// Same layout as the default constructor, but filled from caller arrays. name, enabled and
        /// color must each be at least as long as ip; otherwise the index exception is caught by
        /// the empty catch and writing stops. The parameter values still come from the param field.
        /// </summary>
        public xmlconfig(string[] name, string[] ip,string[] enabled, int[][] color)
        {
            if (!File.Exists("config.xml"))
            {
                try
                {
                    XmlTextWriter textWritter = new XmlTextWriter("config.xml", System.Text.Encoding.UTF8);
                    textWritter.WriteStartDocument(true);
                    textWritter.Formatting = Formatting.Indented;
                    textWritter.Indentation = 2;
                    textWritter.WriteStartElement("Конфигурация");

                    textWritter.WriteStartElement("Кластеры");
                    for (int i = 0; i < ip.Length; i++)
                    {
                        createNode(1+i, name[i], ip[i], color[i], enabled[i], textWritter);
                    }
                    textWritter.WriteEndElement();

                    textWritter.WriteStartElement("Параметры");
                    textWritter.WriteAttributeString("Попытки", "" + param[0]);
                    textWritter.WriteAttributeString("Интервал", "" + param[1]);
                    textWritter.WriteAttributeString("Отображение_данных", "нет");
                    textWritter.WriteAttributeString("Толщина_линий", "3");
                    textWritter.WriteEndElement();

                    textWritter.WriteEndElement();
                    textWritter.WriteEndDocument();
                    textWritter.Close();
                }
                catch { }
            }
        }

        /// <summary>
        /// param needs three entries (attempts, interval, line thickness), and checkIp needs one
        /// entry per Включено element. Any shortfall, missing attribute or load error is caught and
        /// returns false before Save runs, so the file changes only when every update succeeded.
        /// </summary>
        public bool EditXmlConfigParam( int[] param,bool check,bool[] checkIp)
        {
            try{
                XmlDocument xml = new XmlDocument();
                xml.XmlResolver = null;
                xml.Load("config.xml");

                XmlNodeList param_file = xml.GetElementsByTagName("Параметры");
                foreach (XmlNode n in param_file)
                {
                    n.Attributes["Попытки"].Value = "" + param[0];
                    n.Attributes["Интервал"].Value = "" + param[1];
                    n.Attributes["Толщина_линий"].Value = "" + param[2];
                    if (check) n.Attributes["Отображение_данных"].Value = "да";
                    else n.Attributes["Отображение_данных"].Value = "нет";
                }

                // Включено elements are matched to checkIp by document order, so checkIp[0] sets
                // the first cluster in the file, checkIp[1] the second, and so on.
                param_file = xml.GetElementsByTagName("Включено");
                int i = 0;
                foreach(XmlNode n in param_file)
                {
                    if (checkIp[i])n.InnerText = "да";
                    else n.InnerText = "нет";
                    i++;
                }


                xml.Save("config.xml");
                return true;
            }
            catch { return false; }

            
        }
  
        /// <summary>
        /// Writes one Кластер with children in the fixed order Имя, Адрес, Цвет (attributes r, g,
        /// b) and Включено. Valid and DataArray read them as children 0 to 3 and attributes 0 to 2,
        /// so reordering here changes what they read.
        /// </summary>
        private void createNode(int id,string name, string ip, int[] color, string ch, XmlTextWriter writer) 

        {
            writer.WriteStartElement("Кластер");

            writer.WriteStartElement("Имя");
            writer.WriteString(name);
            writer.WriteEndElement();

            writer.WriteStartElement("Адрес");
            writer.WriteString(ip);
            writer.WriteEndElement();

            writer.WriteStartElement("Цвет");
            writer.WriteAttributeString("r", "" + color[0]);
            writer.WriteAttributeString("g", "" + color[1]);
            writer.WriteAttributeString("b", "" + color[2]);
            writer.WriteEndElement();

            writer.WriteStartElement("Включено");
            writer.WriteString(ch);
            writer.WriteEndElement();

            writer.WriteEndElement();
        }


        /// <summary>
        /// Returns true only when the file loads and both the clusters and the first parameter
        /// element have the expected shape and ranges. Any exception becomes false, including a
        /// missing file, a missing Кластеры element (xmlnode[0] is then null) or a non-numeric
        /// value. Indentation whitespace is not kept as nodes under the default load settings, so
        /// child indexes match elements.
        /// </summary>
        public bool Valid()
        {
            try{
            XmlDataDocument xmldoc = new XmlDataDocument();
            xmldoc.XmlResolver = null;
            XmlNodeList xmlnode;
            using (FileStream fs = new FileStream("config.xml", FileMode.Open, FileAccess.Read))
                xmldoc.Load(fs);
            xmlnode = xmldoc.GetElementsByTagName("Кластеры");

                // A Кластеры element with no children passes this loop with nothing checked.
                for (int i = 0; i <= xmlnode[0].ChildNodes.Count - 1; i++)
                {
                    // These reads keep no value. They only make validation fail when a cluster
                    // lacks a first or second child, since Item then returns null and reading
                    // InnerText throws.
                    xmlnode[0].ChildNodes[i].ChildNodes.Item(0).InnerText.Trim();
                    xmlnode[0].ChildNodes[i].ChildNodes.Item(1).InnerText.Trim();
                    // Accepted colour components run from 0 to 255 inclusive. A non-numeric value
                    // makes int.Parse throw, which also yields false.
                    for (int j = 0; j < 3; j++)
                        if(int.Parse(xmlnode[0].ChildNodes[i].ChildNodes.Item(2).Attributes.Item(j).InnerText.Trim())>255 || int.Parse(xmlnode[0].ChildNodes[i].ChildNodes.Item(2).Attributes.Item(j).InnerText.Trim())<0){
                            throw new FormatException();
                        }
                    // Only the exact trimmed words да or нет pass; any other spelling or letter
                    // case fails.
                    if ((xmlnode[0].ChildNodes[i].ChildNodes.Item(3).InnerText.Trim() != "нет") && (xmlnode[0].ChildNodes[i].ChildNodes.Item(3).InnerText.Trim() != "да"))
                    { throw new FormatException(); }
                }

                // Parameters are checked by attribute position: attempts at least 1, interval at
                // least 0, display flag да or нет, and line thickness from 1 to 5. For example,
                // the defaults 5, 1, нет, 3 pass, while a thickness of 6 or an attempt count of 0
                // fails.
                xmlnode=xmldoc.GetElementsByTagName("Параметры");
                if ((int.Parse(xmlnode[0].Attributes.Item(0).InnerText.Trim()) < 1) ||
                    (int.Parse(xmlnode[0].Attributes.Item(1).InnerText.Trim()) < 0) ||
                    ((xmlnode[0].Attributes.Item(2).InnerText.Trim() != "нет") && (xmlnode[0].Attributes.Item(2).InnerText.Trim() != "да")) ||
                    (int.Parse(xmlnode[0].Attributes.Item(3).InnerText.Trim())<1)||(int.Parse(xmlnode[0].Attributes.Item(3).InnerText.Trim())>5))
                {throw new FormatException();}

            return true;
            }
            catch
            {
                return false;
            }
            
        }
        /// <summary>
        /// Returns one six-string row per cluster: name, address, r, g, b and the enabled word, all
        /// trimmed but unparsed. Unlike Valid it catches nothing, so a missing file or a malformed
        /// cluster throws to the caller.
        /// </summary>
        public List<string[]> DataArray()
        {
            List<string[]> arr = new List<string[]>();
            XmlDataDocument xmldoc = new XmlDataDocument();
            xmldoc.XmlResolver = null;
            XmlNodeList xmlnode;
            using (FileStream fs = new FileStream("config.xml", FileMode.Open, FileAccess.Read))
                xmldoc.Load(fs);
            xmlnode = xmldoc.GetElementsByTagName("Кластеры");
            for (int i = 0; i <= xmlnode[0].ChildNodes.Count - 1; i++)
            {
                arr.Add(new string[] {xmlnode[0].ChildNodes[i].ChildNodes.Item(0).InnerText.Trim(),
                                    xmlnode[0].ChildNodes[i].ChildNodes.Item(1).InnerText.Trim(),
                                    xmlnode[0].ChildNodes[i].ChildNodes.Item(2).Attributes.Item(0).InnerText.Trim(),
                                    xmlnode[0].ChildNodes[i].ChildNodes.Item(2).Attributes.Item(1).InnerText.Trim(),
                                    xmlnode[0].ChildNodes[i].ChildNodes.Item(2).Attributes.Item(2).InnerText.Trim(),
                                    xmlnode[0].ChildNodes[i].ChildNodes.Item(3).InnerText.Trim()});
            }
            return arr;
        }

        /// <summary>
        /// Returns the first Параметры element's four attribute values in positional order:
        /// attempts, interval, display flag, line thickness. A missing element or fewer than four
        /// attributes makes the call throw.
        /// </summary>
        public string[] ParamArray()
        {
            XmlDataDocument xmldoc = new XmlDataDocument();
            xmldoc.XmlResolver = null;
            XmlNodeList xmlnode;
            using (FileStream fs = new FileStream("config.xml", FileMode.Open, FileAccess.Read))
                xmldoc.Load(fs);
            xmlnode = xmldoc.GetElementsByTagName("Параметры");

            return new string[] {xmlnode[0].Attributes.Item(0).InnerText.Trim(),
                                xmlnode[0].Attributes.Item(1).InnerText.Trim(),
                                xmlnode[0].Attributes.Item(2).InnerText.Trim(),
                                xmlnode[0].Attributes.Item(3).InnerText.Trim()};         
        }

         /// <summary>
         /// Collects the text of every Адрес element anywhere in the document, in document order.
         /// Enabled flags are not consulted, so disabled clusters are included too. An empty Адрес
         /// element has no child node, which makes the call throw.
         /// </summary>
         public List<string> IPArray()
         {
             List<string> ip_array = new List<string>();
             XmlDataDocument xmldoc = new XmlDataDocument();
             xmldoc.XmlResolver = null;
             XmlNodeList xmlnode;
             using (FileStream fs = new FileStream("config.xml", FileMode.Open, FileAccess.Read))
                 xmldoc.Load(fs);
             xmlnode = xmldoc.GetElementsByTagName("Адрес");

             for (int i = 0; i <= xmlnode.Count - 1; i++)
             {
                 ip_array.Add(xmlnode[i].ChildNodes.Item(0).InnerText.Trim());
             }
             return ip_array;
         }
    }
}
