/*
 * Supplies interface texts in Russian or English as read-only properties, and each property picks
 * its language again on every read. The choice comes from LangCur, which reads a string value
 * under HKCU\Software\Wpc. It returns English only for an exact match and Русский otherwise,
 * writing that default back when the read fails. Several strings are composite-format patterns
 * with placeholders such as {0}, {1:N1} and {2:P1}, whose values come from outside this class.
 */
using System.Resources;
using System.Windows.Forms;

namespace wps
{
    /// <summary>
    /// Derives from xmlconfig, so creating an instance first runs the parameterless base
    /// constructor, which writes a default config.xml when the file is missing.
    /// </summary>
    class local : xmlconfig
    {
        /// <summary>
        /// Both versions break lines with \n alone, while the result strings further down use \r\n.
        /// </summary>
        public string help
        {
            get{
                // Russian is the branch for any LangCur result other than English, including the
                // Русский fallback, and every property below follows the same test.
                if (LangCur()!="English") return "Для старта пингования нажмите кнопку \"Пинг!\" на вкладке \"Пингование\".\nПо завершению процедуры в логе отобразятся средние результаты и % потерь. Чем меньше эти цифры, тем лучше. Лучший кластер расcчитывается по завершению пингования всех серверов, либо по нажатию кнопки \"Остановить\"\n\nПри первом запуске создается конфигурационный файл, в котором можно менять параметры и добавлять другие кластеры.\nПри запуске в строке состояния отображается загружен файл или нет. Если файл не загружается, значит в него внесены неверные параметры, либо файл недоступен. Если его удалить, то он создается снова с параметрами по умолчанию.";
                else return "To start pinging click 'Ping!' under 'Ping'.\nFor completed procedures in the log displays the average value and % of losses. smaller the numbers, the better. best cluster is calculated from the end of ping all servers, or by pressing the 'Stop' \n\nThe first time a config file, where you can change the settings and add other clusters. \nIf you run appears in the status file is loaded or not. If the file does not load, so it made the wrong parameters, or the file is not available. If you remove it, it will be created again the default settings. ";
            }
        }
        public string helpmes
        {
            get
            {
                if (LangCur()!="English") return "Помощь";
                else return "Help";
            }
        }
        public string about
        {
            get
            {
                if (LangCur() != "English") return "\n\nПрограмма для пингования\nкластеров World Of Tanks\n\nАвтор Alex Sample\n\nСтраничка проекта на форуме:";
                else return "\n\nProgram to ping\nclusters World Of Tanks\n\nAuthor Alex Sample\n\nPage Project Online:";
            }

        }
        public string statusR
        {
            get
            {
                if (LangCur() != "English") return "Выполнение";
                else return "Execution";
            }
        }
        public string statusC
        {
            get
            {
                if (LangCur()!="English") return "Завершено";
                else return "Completed";
            }
        }
        public string statusS
        {
            get
            {
                if (LangCur()!="English") return "Прервано";
                else return "Aborted";
            }
        }

        /// <summary>
        /// Ends with two CRLF pairs, which leaves a blank line under the heading.
        /// </summary>
        public string resulttext1
        {
            get
            {
                if (LangCur() != "English") return "Результаты\r\n\r\n";
                else return "Results\r\n\r\n";
            }

        }
        /// <summary>
        /// {0} receives the recommended server, and the leading CRLF puts this line below whatever
        /// precedes it.
        /// </summary>
        public string resulttext2
        {
            get
            {
                if (LangCur() != "English") return "\r\nРекомендуется сервер {0}\r\n";
                else return "\r\nRecommended server {0}\r\n";
            }
        }
        /// <summary>
        /// {1:N1} shows a number with one decimal and {2:P1} shows a fraction times 100 with one
        /// decimal. For example, 47.36 and 0.025 render as 47.4 and 2.5 followed by the current
        /// culture's percent sign.
        /// </summary>
        public string resulttext3
        {
            get
            {
                if (LangCur() != "English") return "{0}, сред.: {1:N1}, потери: {2:P1}\r\n";
                else return "{0}, avg.: {1:N1}, lost: {2:P1}\r\n";
            }
        }
        /// <summary>
        /// Ends with a space and has no placeholder, so any count shown after it must be appended
        /// as separate text.
        /// </summary>
        public string resulttext4
        {
            get
            {
                if (LangCur() != "English") return "Количество проверок ";
                else return "Number of checks ";
            }
        }
        /// <summary>
        /// The pattern is identical in both languages. N1 also inserts the culture's group
        /// separator, so 1234.56 becomes 1,234.6 under an English culture.
        /// </summary>
        public string resulttext5
        {
            get
            {
                if (LangCur() != "English") return "{0}: {1:N1}\r\n";
                else return "{0}: {1:N1}\r\n";
            }
        }
        public string updatehead
        {
            get
            {
                if (LangCur() != "English") return "Обновление";
                else return "Update";
            }
        }
        public string updatemesbad
        {
            get
            {
                if (LangCur() != "English") return "Невозможно проверить обновления. Соединение отсутствует, либо сервер недоступен";
                else return "Unable to check for updates. No connection or server is unavailable";
            }
        }
        /// <summary>
        /// updatemesnew1, updatemeschng and updatemesnew2 carry their own trailing spaces or
        /// leading line breaks, so text joined to them needs no extra separator.
        /// </summary>
        public string updatemesnew1
        {
            get
            {
                if (LangCur() != "English") return "Доступна новая версия ";
                else return "New version available ";
            }
        }
        public string updatemeschng
        {
            get
            {
                if (LangCur() != "English") return "\n\nСписок изменений: ";
                else return "\n\nList of changes: ";
            }
        }
        public string updatemesnew2
        {
            get
            {
                if (LangCur() != "English") return " \nОткрыть страницу для загрузки?";
                else return " Open a page to load?";
            }
        }
        public string updatemesactual
        {
            get
            {
                if (LangCur() != "English") return "Используется самая последняя версия";
                else return "Already using the latest version";
            }
        }
        public string mesboxmeshead
        {
            get
            {
                if (LangCur() != "English") return "Сообщение";
                else return "Message";
            }
        }


        public string setsave
        {
            get
            {
                if (LangCur() != "English") return "Настройки сохранены";
                else return "The settings are saved";
            }

        }
        public string setsavebad
        {
            get
            {
                if (LangCur() != "English") return "Ошибка сохранения настроек. Возможно файл конфигурации был поврежден";
                else return "Failed to save the settings. Maybe the configuration file has been corrupted";
            }

        }
        public string setdef
        {
            get
            {
                if (LangCur() != "English") return "Файл конфигурации сброшен на стандартные настройки";
                else return "The configuration file is reset to the default settings";
            }
        }
        public string setdown
        {
            get
            {
                if (LangCur() != "English") return "Файл конфигурации пересохранен с акутальным данными сервера";
                else return "The configuration file is saved again with the current server data";
            }
        }
        public string setdownwarning {
            get
            {
                if (LangCur() != "English") return "Файл конфигурации будет перезаписан. Вы уверены?";
                else return "The configuration file will be overwritten. Are you sure?";
            }
        }
        
        public string ernodown {
            get
            {
                if (LangCur() != "English") return "Не выбран регион";
                else return "No region selected";
            }
        }
        public string ernoclust {
            get
            {
                if (LangCur() != "English") return "Выбирите кластер для пингования";
                else return "Select the cluster to ping";
            }
        }
        public string ernocon {
            get
            {
                if (LangCur() != "English") return "Отсутствует соединение";
                else return "No connection or incorrect data in the configuration file";
            }
        }
        public string ernosometh {
            get
            {
                if (LangCur() != "English") return "Отсутствует соединение, либо неверные данные в файле конфигурации. Попробуйте загрузить актуальную информацию о кластерах в меню \"Опции\", либо сбросить файл конфигурации по умолчанию";
                else return "No connection or incorrect data in the configuration file";
            }
        }

        public string ernoconclast {
            get
            {
                if (LangCur() != "English") return "Кластер недоступен";
                else return "Cluster is unavailable";
            }
        }
        
        public string erfile
        {
            get
            {
                if (LangCur() != "English") return "Ошибка взаимодействия с файлом конфигурации. Нет доступа";
                else return "Error interacting with configuration file. No access";
            }
        }
        public string ermeshead
        {
            get
            {
                if (LangCur() != "English") return "Ошибка";
                else return "Error";
            }
        }
       
            
            
        public string ermessrv
        {
            get
            {
                if (LangCur() != "English") return "Ошибка сервера";
                else return "Error";
            }
        }
        
        /// <summary>
        /// configonload and confignoonload name config.xml, the same relative file name that
        /// xmlconfig reads and writes.
        /// </summary>
        public string configonload
        {
            get
            {
                if (LangCur()!="English") return "config.xml загружен";
                else return "config.xml is loaded";
            }
        }
        public string confignoonload
        {
            get
            {
                if (LangCur()!="English") return "config.xml не загружен";
                else return "config.xml is not loaded";
            }
        }

        
        /// <summary>
        /// Opens or creates HKCU\Software\Wpc on every call, so each localized property read costs
        /// a registry access. The comparison is case-sensitive, so a stored "english" selects
        /// Russian. A missing value reads as null, which also selects Russian without writing
        /// anything.
        /// </summary>
        private string LangCur()
        {
            try
            {
                Microsoft.Win32.RegistryKey key = Microsoft.Win32.Registry.CurrentUser.CreateSubKey("Software\\Wpc");
                // The value name is spelled "Lanuage" and must match whatever writes it. A
                // non-string value makes the cast throw, after the key is closed, and falls
                // through to the catch block.
                object stored = key.GetValue("Lanuage");
                key.Close();
                string value = (string)stored;
                if (value == "English") return "English";
                else return "Русский";
            }
            catch
            {
                // Recovery overwrites the stored value with Русский, so later reads of that value
                // succeed. If the key cannot be created or written here, the exception leaves
                // LangCur and reaches the caller of the property.
                Microsoft.Win32.RegistryKey key = Microsoft.Win32.Registry.CurrentUser.CreateSubKey("Software\\Wpc");
                key.SetValue("Lanuage", "Русский");
                key.Close();
                return "Русский";
            }
        }
        

        /// <summary>
        /// Builds tables of the root, cluster and parameter element and attribute names used in
        /// config.xml, each paired with да, plus Язык, which xmlconfig does not write. The arrays
        /// are locals and nothing is returned or stored.
        /// </summary>
        public void xmllang()
        {
            string[] xmlroot = { "Конфигурация", "да" };
            string[][] xmlclusters = 
                 {  
                    new string[] {"Кластеры","да"},
                    new string[] {"Кластер","да"},
                    new string[] {"Имя","да"},
                    new string[] {"Адрес","да"},
                    new string[] {"Цвет","да"},
                    new string[] {"Включено","да"}
                    };
            string[][] xmlparams = 
                 {  
                    new string[] {"Параметры","да"},
                    new string[] {"Попытки","да"},
                    new string[] {"Интервал","да"},
                    new string[] {"Отображение_данных","да"},
                    new string[] {"Толщина_линий","да"},
                    new string[] {"Язык","да"}
                    };
        }

        private void mainformlang()
        {
        }
    }
}
