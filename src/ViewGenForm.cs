/*
 * Animates a generated picture in a picture box, one frame per timer tick. Depending on cfg.Mode
 * it types out lines of a text file, scrolls lines of random digits or binary strings, or draws
 * random shapes and small charts. Load reads the file named by cfg and fills the shared buffer nn,
 * and for modes 1 and 3 it also builds the lines in ar_txt; SizeChanged rebuilds those lines for a
 * new width. Paint advances the per-mode counters ind_txt, f_str, last_str and cur_pos and draws
 * one frame off-screen. Clicking starts or stops the timer, and stopping saves the last frame as a
 * PNG.
 */
using System;
using System.IO;
using System.Text;
using System.Collections;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;

namespace GenBG
{
	/// <summary>
	/// Summary description for ViewGenForm.
	/// </summary>
	/// Класс, визуализирующий сгенерированный файл
	public class ViewGenForm : System.Windows.Forms.Form
	{
		/// <summary>
		/// конфигурация проекта
		/// </summary>
		public AppCfg cfg;

		/// <summary>
		/// Lines for the text modes: taken from the file for mode 0, or generated from nn for modes
		/// 1 and 3.
		/// </summary>
		private  string[] ar_txt;
		private  string txt="";
		/// <summary>
		/// Shared random buffer: Load fills it with values in 0..int.MaxValue for modes 1 and 3 and
		/// 0..799 for modes 2 and 4.
		/// </summary>
		private  int[] nn= new int[10000];
		/// <summary>
		/// Whether the timer is running; bSave asks the next paint to write its frame to a file.
		/// </summary>
		private  bool work;
		private  bool bSave;

		/// <summary>
		/// Per-mode frame counter: an index into txt (mode 0), the count of nn values used (mode
		/// 2), the first shown line (mode 3), or the end of the nn window (mode 4).
		/// </summary>
		private  int ind_txt;
		/// <summary>
		/// f_str and last_str are the first shown line and the line being typed, both indexes into
		/// ar_txt used as a ring; cur_pos counts the characters of last_str typed so far.
		/// </summary>
		private  int f_str;
		private  int last_str;
		private  int cur_pos;
        private System.ComponentModel.IContainer components;
		private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Timer timer1;

		public ViewGenForm()
		{
			// Required for Windows Form Designer support
			InitializeComponent();
		}

		/// <summary>
		/// Draws the whole frame into a bitmap and copies it in one DrawImage, so the box never
		/// shows a partly drawn frame.
		/// </summary>
		private void pictureBox1_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			// инициализируем битовый рисунок и графический объект
			Bitmap bm = new Bitmap(this.pictureBox1.Width,this.pictureBox1.Height);
			Graphics gr = Graphics.FromImage(bm);
			Pen pen1 = new Pen(Brushes.Black,3);

			Font fnt = new Font(FontFamily.GenericMonospace,13,FontStyle.Bold);

            gr.Clear(pictureBox1.BackColor);

			if(cfg!=null)
			{
				Rectangle r = new Rectangle(0,0,this.pictureBox1.Width,this.pictureBox1.Height);
				Brush gbg;
				gbg = new LinearGradientBrush(r,this.cfg.Col_bg,this.cfg.Col1,LinearGradientMode.Vertical);
				Brush gsim;
				// The text gradient is tied to a 10×20 tile, so it repeats every 20 pixels down
				// rather than spanning the box.
				gsim = new LinearGradientBrush(new Rectangle(0,0,10,20),this.cfg.Col_sim,this.cfg.Col2,LinearGradientMode.Vertical);

				Point p = new Point(0,0);
				int n_row=0;

				// Without Grad the gradient brushes are replaced by solid ones in the base
				// colours; both paths reach the Dispose calls at the end.
				if(!cfg.Grad)
				{
					gbg.Dispose();
					gsim.Dispose();
					gbg = new SolidBrush(cfg.Col_bg);
					gsim = new SolidBrush(cfg.Col_sim);
				}
				gr.FillRectangle(gbg,r);


				int cnt_str;
				switch (cfg.Mode)
				{
						// прокрутка
					case 0:
						// Without a text file (or with an empty one) there is nothing to type.
						if(txt.Length==0) break;
            ind_txt = (ind_txt + 1) % txt.Length;

            // Complete lines above the typing line, counted around the ring: with 10 lines, f_str
            // 8 and last_str 2 gives (2-8+10)%10 = 4.
            cnt_str=(last_str-f_str+ar_txt.Length)%ar_txt.Length;
						for(int i=0;i<cnt_str;i++)
						{
							if(f_str==last_str) break;
							p.X = 0;
							p.Y=n_row*fnt.Height;
							gr.DrawString(ar_txt[(f_str+i)%ar_txt.Length],fnt,gsim,p);
							n_row++;
						}
						p.X = 0;
						p.Y=n_row*fnt.Height;
						// Types one more character per frame; a finished line is drawn whole and
						// typing moves to the next line at position 0.
						if( cur_pos+1 < ar_txt[last_str].Length)
						{
							cur_pos++;
							gr.DrawString(ar_txt[last_str].Substring(0,cur_pos),fnt,gsim,p);
						}
						else
						{
							gr.DrawString(ar_txt[last_str],fnt,gsim,p);
							cur_pos = 0;
							// последняя строка текста
							last_str++;						
							last_str %= ar_txt.Length;
							// первая
							if((last_str-f_str+ar_txt.Length)%ar_txt.Length>this.pictureBox1.Height/fnt.Height)
							{
								f_str++;
								f_str %= ar_txt.Length;
							}
						}
						break;
						// по строкам
					case 1:
						// последняя строка текста
						last_str++;						
						last_str %= ar_txt.Length;
						// первая
						cnt_str=(last_str-f_str+ar_txt.Length)%ar_txt.Length;

						for(int i=0;i<cnt_str;i++)
						{
							// Mode 1 adds a whole line per frame and draws the oldest shown line
							// (f_str) at the bottom, so new lines appear at the top.
							p.Y = (cnt_str-1-i)*fnt.Height;
							gr.DrawString(ar_txt[(i+f_str)%ar_txt.Length],fnt,gsim,p);
							if((last_str-f_str+ar_txt.Length)%ar_txt.Length>this.pictureBox1.Height/fnt.Height)
							{
								f_str++;
								f_str %= ar_txt.Length;
							}
						}
						break;
						// хаотичные геометрфии
					case 2:
						// Mode 2 adds one shape (four nn values) per frame and redraws every shape
						// so far; after 2500 shapes the count wraps to 0 and the picture starts
						// again empty.
						ind_txt = (ind_txt + 4) % 10000;
						for(int i=0;i<ind_txt;i+=4)
						{
							// Four consecutive values give x, y, width and height; the last three
							// modulo 256 give the colour, and x modulo 4 picks outline rectangle,
							// outline ellipse, filled rectangle or filled ellipse.
							Color c = Color.FromArgb((nn[i+1])%0x100,(nn[i+2])%0x100,(nn[i+3])%0x100);
							Rectangle r1 = new Rectangle(nn[i],nn[i+1],nn[i+2],nn[i+3]);

							switch(nn[i] % 4)
							{
								case 0:
									using(Pen pc = new Pen(c,5)) gr.DrawRectangle(pc,r1);
									break;
								case 1:
									using(Pen pc = new Pen(c,5)) gr.DrawEllipse(pc,r1);
									break;
								case 2:
									using(SolidBrush sc = new SolidBrush(c)) gr.FillRectangle(sc,r1);
									break;
								case 3:
									using(SolidBrush sc = new SolidBrush(c)) gr.FillEllipse(sc,r1);
									break;
							}
						}
						break;
						// лебединая песня
					case 3:

							// Shifts the view by one line per frame and fills the box height with
							// consecutive lines, wrapping around ar_txt.
							ind_txt = (ind_txt + 1) % ar_txt.Length;
							for(int i=0;i<this.pictureBox1.Height/fnt.Height;i++)
							{
								p.Y = n_row*fnt.Height;
								gr.DrawString(ar_txt[(i+ind_txt)%ar_txt.Length],fnt,gsim,p);
								n_row++;
							}
						break;
					case 4:

						// Moves a 100-value window forward by 20 per frame, lifting it to 100 when
						// it wraps: ind_txt 80 becomes 100 and covers values 0..99. Each step of 4
						// draws one chart, 25 per frame, later ones over earlier.
						ind_txt = (ind_txt + 20) % 10000;
						if(ind_txt<100)
						{
							ind_txt+=100;
						}
						for(int i=ind_txt-100;i<ind_txt;i+=4)
						{
							Color c = Color.FromArgb((nn[i+1])%0x100,(nn[i+2])%0x100,(nn[i+3])%0x100);
							// The inverted colour fills the quadrant so the chart colour c stands
							// out against it.
							Color ci = Color.FromArgb(0xFF-(nn[i+1])%0x100,0xFF-(nn[i+2])%0x100,0xFF-(nn[i+3])%0x100);
							Rectangle r1 = new Rectangle(0,0,pictureBox1.Width/2,pictureBox1.Height/2);
							Rectangle r2 = new Rectangle(nn[i],nn[i+1],nn[i+2],nn[i+3]);

							// nn[i] is 0..799, so nn[i]/200 is 0..3 and picks the top-left,
							// top-right, bottom-left or bottom-right quadrant.
							switch(nn[i]/200)
							{
								case 1:
									r1.X=pictureBox1.Width/2;
									break;
								case 2:
									r1.Y=pictureBox1.Height/2;
									break;
								case 3:
									r1.X=pictureBox1.Width/2;
									r1.Y=pictureBox1.Height/2;
									break;
								case 0:
									break;
							}

							using(SolidBrush sci = new SolidBrush(ci)) gr.FillRectangle(sci,r1);
							// Axes inset 5 pixels from the quadrant's left and bottom edges.
							gr.DrawLine(pen1,r1.X+5,r1.Y+5,r1.X+5,r1.Y+r1.Height-5);
							gr.DrawLine(pen1,r1.X+5,r1.Y+r1.Height-5,r1.X+r1.Width-5,r1.Y+r1.Height-5);


							// An even second value gives a 20-point line chart, an odd one a bar
							// chart; both step x by width/21 and take heights from nn[i..i+19].
							if(nn[i+1]%2==0)
							{
								Point p0 = new Point(r1.X+5,r1.Y+r1.Height-5);
								Point p1=p0;
								for(int j=0;j<20;j++)
								{
									p1.X=(j+1)*r1.Width/21+r1.X+5;
									// Point heights are the value modulo (quarter height - 15, at least 1),
									// plus a 5 pixel margin, which keeps them inside the axes.
									p1.Y=(nn[i+j])%Math.Max(r1.Height-15,1)+r1.Y+5;
									using(Pen pc = new Pen(c,3)) gr.DrawLine(pc,p0,p1);
									p0=p1;

								}
							}
							else
							{
								Point p0 = new Point(r1.X+5,r1.Y+r1.Height-5);
								Point p1=p0;
								for(int j=0;j<20;j++)
								{
									p1.X=(j+1)*r1.Width/21+r1.X+5;
									p1.Y=(nn[i+j])%Math.Max(r1.Height-15,1)+r1.Y+5;
									// Each bar starts at the previous point's x plus 3 and ends 10
									// pixels above the quadrant bottom, 5 above the horizontal
									// axis.
									using(SolidBrush sc = new SolidBrush(c)) gr.FillRectangle(sc,p0.X+3,p1.Y,r1.Width/21,r1.Y+r1.Height-p1.Y-10);
									p0=p1;

								}

							}

						}
						break;
				}
				gbg.Dispose();
				gsim.Dispose();
			}

			// Saving after drawing writes exactly the shown frame; the name holds the mode, e.g.
			// proba2.png, relative to the current directory.
			if(bSave)
			{
				bSave=false;
				string fnn = string.Format("proba{0:D}.png",cfg.Mode);
				bm.Save(fnn,ImageFormat.Png);
				this.Text="Результат генерации + Стоп -> Кликни, чтобы начать (Tick) "+fnn;
			}
			e.Graphics.DrawImage(bm,new Point(0,0));
			fnt.Dispose();
			pen1.Dispose();
			gr.Dispose();
			bm.Dispose();
		}

		private void ViewGenForm_Load(object sender, System.EventArgs e)
		{
			if(cfg!=null)
			{
				// читаем файл с фрагментом текста
				if (File.Exists(cfg.NameFile)) 
				{
					// Создаем экземпляр класса StreamReader, указывая имя считываемого файла, и считываем его до конца. 
					using(StreamReader sr = new StreamReader(cfg.NameFile))
					{
						txt = sr.ReadToEnd();
						// Splitting on '\n' alone leaves any '\r' at the end of each line.
						ar_txt= txt.Split('\n');
					}
				}
				// преобразуем числа в символы или строки
				if(cfg.Mode==1 || cfg.Mode==3)
				{
            // Seeded from the clock ticks, so each run draws different numbers.
            Random rndm = new Random((int)(DateTime.Now.Ticks%10000000));
            // Target line length: about one character per 13 pixels of width plus 30.
            int len_str = this.pictureBox1.Width/13+30;
            ArrayList t = new ArrayList();
            for(int i=0;i<10000;i++)
            {
							nn[i]=rndm.Next(0,int.MaxValue);
						}
						if(cfg.Mode==1)
						{
        					StringBuilder sb = new StringBuilder();
							for(int i=0;i<10000;i++)
							{
							  string ss = nn[i].ToString();
          						for(int j=0;j<ss.Length;j++)
          						{
            						// Next(0,20) > 10 holds for 11..19, so about nine digits in
            						// twenty get a leading space.
            						if(rndm.Next(0,20)>10)
            						{
    									sb.Append(" "+ss.Substring(j,1));
            						}
									else
									{
    									sb.Append(ss.Substring(j,1));
									}
          						}
								// Lines are cut only after a whole number, so each line is
								// somewhat longer than len_str; digits after the last cut are
								// dropped.
								if(sb.Length>len_str)
								{
									t.Add(sb.ToString());
									sb.Clear();
								}
							}
							ar_txt=(string[])t.ToArray(typeof(string));
						}
						if(cfg.Mode==3)
						{
							StringBuilder sb = new StringBuilder();
							for(int i=0;i<10000;i++)
							{
							  	// Mode 3 joins the binary forms of the numbers with no separator.
							  	string ss = Convert.ToString(nn[i],2);
								sb.Append(ss);
								if(sb.Length>len_str)
								{
									t.Add(sb.ToString());
									sb.Clear();
								}
							}
							ar_txt=(string[])t.ToArray(typeof(string));
						}
				}
				// геометрия и линии
				if(cfg.Mode==2 || cfg.Mode==4)
				{
          Random r = new Random((int)(DateTime.Now.Ticks%10000000));
          // Shape modes redraw every 200 ms instead of the designer's 50.
          timer1.Interval=200;
					for(int i=0;i<10000;i++)
					{
						nn[i]=r.Next(0,800);
					}
				}
			}
		}

		private void timer1_Tick(object sender, System.EventArgs e)
		{
			pictureBox1.Refresh();
		}
		private void pictureBox1_SizeChanged(object sender, System.EventArgs e)
		{
			// преобразуем числа в символы или строки
			if(cfg!=null)
			{
				if(cfg.Mode==1 || cfg.Mode==3)
				{
					// Rebuilds the mode 1 and 3 lines from the existing nn for the new width, with
					// fresh random spacing, then repaints.
					Random rndm = new Random((int)(DateTime.Now.Ticks%10000000));
					ArrayList t = new ArrayList();
					int len_str = this.pictureBox1.Width/13+30;
					if(cfg.Mode==1)
					{
						StringBuilder sb = new StringBuilder();
						for(int i=0;i<10000;i++)
						{
							string ss = nn[i].ToString();
							for(int j=0;j<ss.Length;j++)
							{
								if(rndm.Next(0,20)>10)
								{
									sb.Append(" "+ss.Substring(j,1));
								}
								else
								{
									sb.Append(ss.Substring(j,1));
								}
							}
							if(sb.Length>len_str)
							{
								t.Add(sb.ToString());
								sb.Clear();
							}
						}
						ar_txt=(string[])t.ToArray(typeof(string));
					}
					if(cfg.Mode==3)
					{
						StringBuilder sb = new StringBuilder();
						for(int i=0;i<10000;i++)
						{
							string ss = Convert.ToString(nn[i],2);
							sb.Append(ss);
							if(sb.Length>len_str)
							{
								t.Add(sb.ToString());
								sb.Clear();
							}
						}
						ar_txt=(string[])t.ToArray(typeof(string));
					}
				}
				this.Refresh();
			}
		}

		private void pictureBox1_Click(object sender, System.EventArgs e)
		{
			if(work)
			{
				work=false;
				// bSave is read by the paint forced below, which saves that frame and puts the
				// file's name in the title.
				bSave=true;
				// The timer stops before the forced repaint, so the frame saved is the last one
				// shown.
				this.timer1.Stop();
				this.Text="Результат генерации + Стоп -> Кликни, чтобы начать";
				pictureBox1.Refresh();
			}
			else
			{
				work=true;
				this.timer1.Start();
				this.Text="Результат генерации + Старт -> Кликни, чтобы закончить и записать изображение в файл";
			}
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBox1
            // 
            this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(800, 450);
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.SizeChanged += new System.EventHandler(this.pictureBox1_SizeChanged);
            this.pictureBox1.Click += new System.EventHandler(this.pictureBox1_Click);
            this.pictureBox1.Paint += new System.Windows.Forms.PaintEventHandler(this.pictureBox1_Paint);
            // 
            // timer1
            // 
            this.timer1.Interval = 50;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // ViewGenForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.pictureBox1);
            this.Name = "ViewGenForm";
            this.ShowIcon = false;
            this.Text = "Результат генерации";
            this.Load += new System.EventHandler(this.ViewGenForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

        }
		#endregion
	}
}
