using System;
using System.Drawing;

namespace GenBG
{
    /// <summary>
    /// Serializable is required because SaveLoad stores this object with BinaryFormatter; renaming
    /// the class or its properties breaks reading files written earlier.
    /// </summary>
    [Serializable]
    public class AppCfg
    {
        /// <summary>
        /// Цвет фона
        /// </summary>
        public Color Col_bg { get; set; }
        /// <summary>
        /// Цвет символов
        /// </summary>
        public Color Col_sim { get; set; }
        /// <summary>
        /// Цвет 1 градиента
        /// </summary>
        public Color Col1 { get; set; }
        /// <summary>
        /// Цвет 2 градиента
        /// </summary>
        public Color Col2 { get; set; }
        /// <summary>
        /// Использовать градиент
        /// </summary>
        public bool Grad { get; set; }
        /// <summary>
        /// Имя файла с текстом
        /// </summary>
        public string NameFile { get; set; }
        /// <summary>
        /// Режим картинки
        /// </summary>
        public int Mode { get; set; }
    }
}
