using System;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.IO;
using System.Windows.Forms;

namespace GenBG
{
    public static class SaveLoad
    {
        /// <summary>
        /// One shared formatter; its binder limits what a settings file may contain.
        /// </summary>
        static BinaryFormatter formatter = new BinaryFormatter { Binder = new CfgBinder() };
        /// <summary>
        /// The file lives beside the executable, so that folder must be writable for saving to
        /// work.
        /// </summary>
        public static string pathCfg = Application.StartupPath + "/GenBG.cfg";
        //-------------------
        //Сохранение апп cfg
        public static void SaveCfg(AppCfg cfg, string nam = "GenBG.cfg")
        {
            // FileMode.Create overwrites any existing file. The default name must match pathCfg,
            // or load and save use different files.
            FileStream fs = new FileStream(Application.StartupPath + "/" + nam, FileMode.Create);//Создать файл
            formatter.Serialize(fs, cfg);
            fs.Close();
        }

        //-------------------
        //Загрузка апп cfg из файла
        public static AppCfg LoadCfg(string file_path)
        {
            if (File.Exists(file_path))
            {
                using (FileStream fs = new FileStream(file_path, FileMode.Open))
                {
                    // A file holding another root type gives null through the as cast; a damaged
                    // file throws here, and the stream is still closed.
                    return formatter.Deserialize(fs) as AppCfg;
                }
            }
            else
                return new AppCfg();
        }

        /// <summary>
        /// Допускает в файле настроек только типы конфигурации
        /// </summary>
        sealed class CfgBinder : SerializationBinder
        {
            /// <summary>
            /// Only type names are compared; the assembly name is ignored. Any other type stops
            /// deserialisation with an exception, so a new type stored in AppCfg must also be added
            /// here.
            /// </summary>
            public override Type BindToType(string assemblyName, string typeName)
            {
                if (typeName == typeof(AppCfg).FullName)
                    return typeof(AppCfg);
                if (typeName == typeof(System.Drawing.Color).FullName)
                    return typeof(System.Drawing.Color);
                throw new SerializationException("Недопустимый тип в файле настроек: " + typeName);
            }
        }
    }
}
