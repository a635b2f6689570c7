/*
 * Holds the picture settings (background, symbol and two gradient colours, gradient flag, mode,
 * text file) in private fields, edited through dialogs that open on clicks and shown in small
 * preview boxes. On load the fields and controls are filled from the saved AppCfg; before the
 * preview form opens and again when the form closes, the fields are copied back into that same
 * AppCfg, which closing writes to disk.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace GenBG
{
    /// <summary>
    /// Главная форма проги
    /// </summary>
    public partial class MainFormGenBG : Form
    {
        /// <summary>
        /// One AppCfg shared by loading, the preview form and saving; Load replaces it with the
        /// object read from disk.
        /// </summary>
        AppCfg m_cfg = new AppCfg();
        #region Картинка
        /// <summary>
        /// Цвет фона
        /// </summary>
        private Color col_bg = Color.White;
        /// <summary>
        /// Цвет символов
        /// </summary>
        private Color col_sim = Color.Black;
        /// <summary>
        /// Цвет 1 градиента
        /// </summary>
        private Color col1 = Color.DarkBlue;
        /// <summary>
        /// Цвет 2 градиента
        /// </summary>
        private Color col2 = Color.LightBlue;
        /// <summary>
        /// Использовать градиент
        /// </summary>
        private bool grad = true;
        /// <summary>
        /// Режим картинки
        /// </summary>
        private int mode;
        /// <summary>
        /// Имя файла с текстом
        /// </summary>
        private string nameFile = "";
        #endregion

        /// <summary>
        /// Конструктор формы
        /// </summary>
        public MainFormGenBG()
        {
            // Only wires up controls and handlers; the fields keep their initial values until the
            // Load handler overwrites them from the settings.
            InitializeComponent();
        }

        /// <summary>
        /// Метод для перевода цвета в строку вида #FFFFFF
        /// </summary>
        public string colToString(Color col)
        {
            // Masking with 0xFFFFFF drops the alpha byte and X06 pads to six upper-case hex
            // digits, so Color.White (ARGB 0xFFFFFFFF) gives "#FFFFFF" and Color.Red gives
            // "#FF0000".
            return string.Format("#{0:X06}", col.ToArgb() & 0xFFFFFF);
        }

        /// <summary>
        /// Показать форму с тестовой картинкой
        /// </summary>
        private void butView_Click(object sender, EventArgs e)
        {
            // The fields are copied into m_cfg first so the preview form receives the current
            // choices, not the ones from the last load.
            ViewGenForm viewform = new ViewGenForm();

            m_cfg.Col1 = col1;
            m_cfg.Col2 = col2;
            m_cfg.Col_bg = col_bg;
            m_cfg.Col_sim = col_sim;
            m_cfg.NameFile = nameFile;
            m_cfg.Grad = grad;
            m_cfg.Mode = mode;

            viewform.cfg = m_cfg;
            viewform.BackColor = col_bg;
            // ShowDialog blocks until the preview is closed; a form shown this way is not disposed
            // on closing, hence the explicit Dispose afterwards.
            viewform.ShowDialog();
            viewform.Dispose();
        }

        /// <summary>
        /// Выбор цвета 1 для градиента
        /// </summary>
        private void butSelCol1_Click(object sender, EventArgs e)
        {
            // The dialog opens on the current colour; on Cancel nothing changes. The gradient
            // preview is repainted because its left half ends in col1.
            colorDialog1.Color = col1;
            if (colorDialog1.ShowDialog() == DialogResult.OK)
            {
                col1 = colorDialog1.Color;
                text_col1.Text = colToString(col1);
                pictureBoxGrad.Refresh();
            }
        }

        /// <summary>
        /// Выбор цвета 2 для градиента
        /// </summary>
        private void butSelCol2_Click(object sender, EventArgs e)
        {
            colorDialog1.Color = col2;
            if (colorDialog1.ShowDialog() == DialogResult.OK)
            {
                col2 = colorDialog1.Color;
                text_col2.Text = colToString(col2);
                pictureBoxGrad.Refresh();
            }
        }

        /// <summary>
        /// Использовать градиент чекбокс
        /// </summary>
        private void checkBox_grad_CheckedChanged(object sender, EventArgs e)
        {
            // Colour 2 controls follow the checkbox, so they are greyed out whenever the gradient
            // is off.
            grad = checkBox_grad.Checked;
            labelCol2.Enabled = grad;
            text_col2.Enabled = grad;
            butSelCol2.Enabled = grad;
        }

        /// <summary>
        /// Выбор режим картинки
        /// </summary>
        private void comboBoxMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The index runs from 0 to 4 in the order of the combo box items and is stored as the
            // picture mode.
            this.mode = comboBoxMode.SelectedIndex;
        }

        /// <summary>
        /// Выбор цвета фона
        /// </summary>
        private void textColBG_MouseClick(object sender, MouseEventArgs e)
        {
            // Besides its own swatch, the gradient preview is also repainted, since its left half
            // starts from the background colour.
            colorDialog1.Color = col_bg;
            if (colorDialog1.ShowDialog() == DialogResult.OK)
            {
                col_bg = colorDialog1.Color;
                textColBG.Text = colToString(col_bg);
                pictureBoxBG.BackColor = col_bg;
                pictureBoxBG.Refresh();
                pictureBoxGrad.Refresh();
            }
        }

        /// <summary>
        /// Выбор цвета символов
        /// </summary>
        private void textColSim_MouseClick(object sender, MouseEventArgs e)
        {
            // The symbol colour is the start of the right half of the gradient preview, so that
            // box is repainted as well.
            colorDialog1.Color = col_sim;
            if (colorDialog1.ShowDialog() == DialogResult.OK)
            {
                col_sim = colorDialog1.Color;
                textColSim.Text = colToString(col_sim);
                pictureBoxSim.BackColor = col_sim;
                pictureBoxSim.Refresh();
                pictureBoxGrad.Refresh();
            }
        }

        /// <summary>
        /// Изменение текста col1
        /// </summary>
        private void text_col1_TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Изменение текста col2
        /// </summary>
        private void text_col2_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Отрисовка picuterbox с градиентом
        /// </summary>
        private void pictureBoxGrad_Paint(object sender, PaintEventArgs e)
        {
            // Drawn into an off-screen bitmap and copied in one step. The left half runs top to
            // bottom from col_bg to col1, the right half from col_sim to col2; with a width of 194
            // each half is 97 pixels and the right one starts at X = 97.
            Bitmap screenBitmap = new Bitmap(pictureBoxGrad.Width, pictureBoxGrad.Height);
            Graphics g = Graphics.FromImage(screenBitmap);
            g.Clear(pictureBoxGrad.BackColor);
            Rectangle rect = new Rectangle(0, 0, pictureBoxGrad.Width / 2, pictureBoxGrad.Height);
            Brush lgb0 = new LinearGradientBrush(rect, col_bg, col1, LinearGradientMode.Vertical);
            g.FillRectangle(lgb0, rect);
            rect.X = pictureBoxGrad.Width / 2;
            Brush lgb1 = new LinearGradientBrush(rect, col_sim, col2, LinearGradientMode.Vertical);
            g.FillRectangle(lgb1, rect);
            lgb0.Dispose();
            lgb1.Dispose();
            e.Graphics.DrawImage(screenBitmap, new Point(0, 0));
            g.Dispose();
            screenBitmap.Dispose();
        }

        /// <summary>
        /// Выбор файла с текстом
        /// </summary>
        private void textNameFile_MouseClick(object sender, MouseEventArgs e)
        {
            // The full path is stored only on OK; cancelling keeps the previous file.
            openFileDialog1.Title = "Выберите файл для демонстрации набора текста";
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                this.nameFile = openFileDialog1.FileName;
                textNameFile.Text = this.nameFile;
            }
        }

        /// <summary>
        /// Загрузка настроек
        /// </summary>
        private void MainFormGenBG_Load(object sender, EventArgs e)
        {
            // With no settings file a fresh AppCfg comes back, so the colours are Color.Empty,
            // mode is 0 and the file name is null, replacing the field initialisers.
            m_cfg = SaveLoad.LoadCfg(SaveLoad.pathCfg);
            this.col1 = m_cfg.Col1;
            this.col2 = m_cfg.Col2;
            this.col_bg = m_cfg.Col_bg;
            this.col_sim = m_cfg.Col_sim;
            this.grad = m_cfg.Grad;
            this.nameFile = m_cfg.NameFile;
            this.mode = m_cfg.Mode;
            // Setting SelectedIndex raises SelectedIndexChanged, which writes the same value back
            // to mode; a value outside -1 to 4 throws here.
            comboBoxMode.SelectedIndex = this.mode;
            checkBox_grad.Checked = this.grad;
            // CheckedChanged fires only when the value actually changes, so when grad is false the
            // checkbox handler never runs and the colour 2 controls are set directly here.
            labelCol2.Enabled = grad;
            text_col2.Enabled = grad;
            butSelCol2.Enabled = grad;
            textColBG.Text = colToString(this.col_bg);
            textColSim.Text = colToString(this.col_sim);
            text_col1.Text = colToString(this.col1);
            text_col2.Text = colToString(this.col2);
            // A null file name shows a prompt in the box, while nameFile itself stays null.
            textNameFile.Text = this.nameFile == null ? "Кликните, чтобы выбрать файл" : this.nameFile;
            pictureBoxBG.BackColor = this.col_bg;
            pictureBoxBG.Refresh();
            pictureBoxSim.BackColor = this.col_sim;
            pictureBoxSim.Refresh();
        }

        /// <summary>
        /// Здесь подготавливаем конфигурацию для сохранения настроек
        /// </summary>
        private void MainFormGenBG_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The fields must be copied before saving, or the file would keep the values from
            // loading or from the last preview.
            m_cfg.Col1 = col1;
            m_cfg.Col2 = col2;
            m_cfg.Col_bg = col_bg;
            m_cfg.Col_sim = col_sim;
            m_cfg.NameFile = nameFile;
            m_cfg.Grad = grad;
            m_cfg.Mode = mode;
            // The default file name matches SaveLoad.pathCfg, which Load reads, so the next start
            // picks up these settings.
            SaveLoad.SaveCfg(m_cfg);
        }

        /// <summary>
        /// Отрисовка pictureboxsim
        /// </summary>
        private void pictureBoxSim_Paint(object sender, PaintEventArgs e)
        {
            // Fills the whole swatch with its BackColor, which the click handler sets to the
            // symbol colour.
            Bitmap screenBitmap = new Bitmap(pictureBoxSim.Width, pictureBoxSim.Height);
            Graphics g = Graphics.FromImage(screenBitmap);
            g.Clear(pictureBoxSim.BackColor);
            e.Graphics.DrawImage(screenBitmap, new Point(0, 0));
            g.Dispose();
            screenBitmap.Dispose();
        }

        /// <summary>
        /// Отрисовка pictureBoxBG
        /// </summary>
        private void pictureBoxBG_Paint(object sender, PaintEventArgs e)
        {
            // Same as the symbol swatch, but showing the background colour.
            Bitmap screenBitmap = new Bitmap(pictureBoxBG.Width, pictureBoxBG.Height);
            Graphics g = Graphics.FromImage(screenBitmap);
            g.Clear(pictureBoxBG.BackColor);
            e.Graphics.DrawImage(screenBitmap, new Point(0, 0));
            g.Dispose();
            screenBitmap.Dispose();
        }
    }
}
