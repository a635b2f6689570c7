using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace GenBG
{
    partial class MainFormGenBG
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainFormGenBG));
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.pictureBoxSim = new System.Windows.Forms.PictureBox();
            this.pictureBoxBG = new System.Windows.Forms.PictureBox();
            this.textNameFile = new System.Windows.Forms.TextBox();
            this.labelNameFile = new System.Windows.Forms.Label();
            this.butView = new System.Windows.Forms.Button();
            this.textColSim = new System.Windows.Forms.TextBox();
            this.textColBG = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.comboBoxMode = new System.Windows.Forms.ComboBox();
            this.butSelCol2 = new System.Windows.Forms.Button();
            this.butSelCol1 = new System.Windows.Forms.Button();
            this.text_col2 = new System.Windows.Forms.TextBox();
            this.text_col1 = new System.Windows.Forms.TextBox();
            this.labelCol2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.checkBox_grad = new System.Windows.Forms.CheckBox();
            this.pictureBoxGrad = new System.Windows.Forms.PictureBox();
            this.colorDialog1 = new System.Windows.Forms.ColorDialog();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxSim)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxBG)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxGrad)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.pictureBoxSim);
            this.splitContainer1.Panel1.Controls.Add(this.pictureBoxBG);
            this.splitContainer1.Panel1.Controls.Add(this.textNameFile);
            this.splitContainer1.Panel1.Controls.Add(this.labelNameFile);
            this.splitContainer1.Panel1.Controls.Add(this.butView);
            this.splitContainer1.Panel1.Controls.Add(this.textColSim);
            this.splitContainer1.Panel1.Controls.Add(this.textColBG);
            this.splitContainer1.Panel1.Controls.Add(this.label2);
            this.splitContainer1.Panel1.Controls.Add(this.label1);
            this.splitContainer1.Panel1.Controls.Add(this.comboBoxMode);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.butSelCol2);
            this.splitContainer1.Panel2.Controls.Add(this.butSelCol1);
            this.splitContainer1.Panel2.Controls.Add(this.text_col2);
            this.splitContainer1.Panel2.Controls.Add(this.text_col1);
            this.splitContainer1.Panel2.Controls.Add(this.labelCol2);
            this.splitContainer1.Panel2.Controls.Add(this.label3);
            this.splitContainer1.Panel2.Controls.Add(this.checkBox_grad);
            this.splitContainer1.Panel2.Controls.Add(this.pictureBoxGrad);
            this.splitContainer1.Size = new System.Drawing.Size(464, 171);
            this.splitContainer1.SplitterDistance = 244;
            this.splitContainer1.TabIndex = 0;
            // 
            // pictureBoxSim
            // 
            this.pictureBoxSim.Location = new System.Drawing.Point(208, 80);
            this.pictureBoxSim.Name = "pictureBoxSim";
            this.pictureBoxSim.Size = new System.Drawing.Size(22, 19);
            this.pictureBoxSim.TabIndex = 9;
            this.pictureBoxSim.TabStop = false;
            this.pictureBoxSim.Paint += new System.Windows.Forms.PaintEventHandler(this.pictureBoxSim_Paint);
            // 
            // pictureBoxBG
            // 
            this.pictureBoxBG.Location = new System.Drawing.Point(208, 55);
            this.pictureBoxBG.Name = "pictureBoxBG";
            this.pictureBoxBG.Size = new System.Drawing.Size(22, 20);
            this.pictureBoxBG.TabIndex = 8;
            this.pictureBoxBG.TabStop = false;
            this.pictureBoxBG.Paint += new System.Windows.Forms.PaintEventHandler(this.pictureBoxBG_Paint);
            // 
            // textNameFile
            // 
            this.textNameFile.Location = new System.Drawing.Point(102, 106);
            this.textNameFile.Name = "textNameFile";
            this.textNameFile.Size = new System.Drawing.Size(128, 20);
            this.textNameFile.TabIndex = 7;
            this.textNameFile.MouseClick += new System.Windows.Forms.MouseEventHandler(this.textNameFile_MouseClick);
            // 
            // labelNameFile
            // 
            this.labelNameFile.AutoSize = true;
            this.labelNameFile.Location = new System.Drawing.Point(13, 109);
            this.labelNameFile.Name = "labelNameFile";
            this.labelNameFile.Size = new System.Drawing.Size(73, 13);
            this.labelNameFile.TabIndex = 6;
            this.labelNameFile.Text = "Файл текста";
            // 
            // butView
            // 
            this.butView.Location = new System.Drawing.Point(16, 135);
            this.butView.Name = "butView";
            this.butView.Size = new System.Drawing.Size(214, 23);
            this.butView.TabIndex = 5;
            this.butView.Text = "Посмотреть";
            this.butView.UseVisualStyleBackColor = true;
            this.butView.Click += new System.EventHandler(this.butView_Click);
            // 
            // textColSim
            // 
            this.textColSim.Location = new System.Drawing.Point(102, 80);
            this.textColSim.Name = "textColSim";
            this.textColSim.Size = new System.Drawing.Size(100, 20);
            this.textColSim.TabIndex = 4;
            this.textColSim.MouseClick += new System.Windows.Forms.MouseEventHandler(this.textColSim_MouseClick);
            // 
            // textColBG
            // 
            this.textColBG.Location = new System.Drawing.Point(102, 55);
            this.textColBG.Name = "textColBG";
            this.textColBG.Size = new System.Drawing.Size(100, 20);
            this.textColBG.TabIndex = 3;
            this.textColBG.MouseClick += new System.Windows.Forms.MouseEventHandler(this.textColBG_MouseClick);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(13, 83);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(85, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Цвет символов";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(13, 58);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(61, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Цвет фона";
            // 
            // comboBoxMode
            // 
            this.comboBoxMode.FormattingEnabled = true;
            this.comboBoxMode.Items.AddRange(new object[] {
            "Набор текста",
            "Падающие цифры",
            "Сучайные фигуры",
            "Меняющиеся цифры",
            "Диаграммы и графики"});
            this.comboBoxMode.Location = new System.Drawing.Point(13, 13);
            this.comboBoxMode.Name = "comboBoxMode";
            this.comboBoxMode.Size = new System.Drawing.Size(217, 21);
            this.comboBoxMode.TabIndex = 0;
            this.comboBoxMode.SelectedIndexChanged += new System.EventHandler(this.comboBoxMode_SelectedIndexChanged);
            // 
            // butSelCol2
            // 
            this.butSelCol2.Location = new System.Drawing.Point(147, 135);
            this.butSelCol2.Name = "butSelCol2";
            this.butSelCol2.Size = new System.Drawing.Size(60, 23);
            this.butSelCol2.TabIndex = 7;
            this.butSelCol2.Text = "Выбрать";
            this.butSelCol2.UseVisualStyleBackColor = true;
            this.butSelCol2.Click += new System.EventHandler(this.butSelCol2_Click);
            // 
            // butSelCol1
            // 
            this.butSelCol1.Location = new System.Drawing.Point(147, 108);
            this.butSelCol1.Name = "butSelCol1";
            this.butSelCol1.Size = new System.Drawing.Size(60, 23);
            this.butSelCol1.TabIndex = 6;
            this.butSelCol1.Text = "Выбрать";
            this.butSelCol1.UseVisualStyleBackColor = true;
            this.butSelCol1.Click += new System.EventHandler(this.butSelCol1_Click);
            // 
            // text_col2
            // 
            this.text_col2.Location = new System.Drawing.Point(49, 136);
            this.text_col2.Name = "text_col2";
            this.text_col2.Size = new System.Drawing.Size(93, 20);
            this.text_col2.TabIndex = 5;
            this.text_col2.TextChanged += new System.EventHandler(this.text_col2_TextChanged);
            // 
            // text_col1
            // 
            this.text_col1.Location = new System.Drawing.Point(49, 110);
            this.text_col1.Name = "text_col1";
            this.text_col1.Size = new System.Drawing.Size(93, 20);
            this.text_col1.TabIndex = 4;
            this.text_col1.TextChanged += new System.EventHandler(this.text_col1_TextChanged);
            // 
            // labelCol2
            // 
            this.labelCol2.AutoSize = true;
            this.labelCol2.Location = new System.Drawing.Point(7, 141);
            this.labelCol2.Name = "labelCol2";
            this.labelCol2.Size = new System.Drawing.Size(41, 13);
            this.labelCol2.TabIndex = 3;
            this.labelCol2.Text = "Цвет 2";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(7, 113);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(41, 13);
            this.label3.TabIndex = 2;
            this.label3.Text = "Цвет 1";
            // 
            // checkBox_grad
            // 
            this.checkBox_grad.AutoSize = true;
            this.checkBox_grad.Location = new System.Drawing.Point(64, 83);
            this.checkBox_grad.Name = "checkBox_grad";
            this.checkBox_grad.Size = new System.Drawing.Size(73, 17);
            this.checkBox_grad.TabIndex = 1;
            this.checkBox_grad.Text = "Градиент";
            this.checkBox_grad.UseVisualStyleBackColor = true;
            this.checkBox_grad.CheckedChanged += new System.EventHandler(this.checkBox_grad_CheckedChanged);
            // 
            // pictureBoxGrad
            // 
            this.pictureBoxGrad.Location = new System.Drawing.Point(10, 12);
            this.pictureBoxGrad.Name = "pictureBoxGrad";
            this.pictureBoxGrad.Size = new System.Drawing.Size(194, 65);
            this.pictureBoxGrad.TabIndex = 0;
            this.pictureBoxGrad.TabStop = false;
            this.pictureBoxGrad.Paint += new System.Windows.Forms.PaintEventHandler(this.pictureBoxGrad_Paint);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // MainFormGenBG
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(464, 171);
            this.Controls.Add(this.splitContainer1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "MainFormGenBG";
            this.Text = "Генератор фоновых картинок";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainFormGenBG_FormClosing);
            this.Load += new System.EventHandler(this.MainFormGenBG_Load);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxSim)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxBG)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxGrad)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private SplitContainer splitContainer1;
        private ComboBox comboBoxMode;
        private PictureBox pictureBoxGrad;
        private Button butView;
        private TextBox textColSim;
        private TextBox textColBG;
        private Label label2;
        private Label label1;
        private Button butSelCol2;
        private Button butSelCol1;
        private TextBox text_col2;
        private TextBox text_col1;
        private Label labelCol2;
        private Label label3;
        private CheckBox checkBox_grad;
        private TextBox textNameFile;
        private Label labelNameFile;
        private ColorDialog colorDialog1;
        private OpenFileDialog openFileDialog1;
        private PictureBox pictureBoxSim;
        private PictureBox pictureBoxBG;
    }
}
