/*
 * Shows a language picker of fifteen mutually exclusive radio buttons in one group box, with
 * English checked by default. Every culture object is built when the form is constructed. Clicking
 * OK maps the checked button to its culture, stores it in frmSDD.m_SelectedCulture and closes the
 * form. Only the OK handler writes that field, so closing the form any other way leaves it
 * unchanged.
 */
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;

namespace SecureDataDisposal
{
	public class nls_test : System.Windows.Forms.Form
	{
		private System.Windows.Forms.RadioButton radioButton_zhCHS;
		private System.Windows.Forms.RadioButton radioButton_zhCHT;
		private System.Windows.Forms.Label labelTitle;
		private System.Windows.Forms.RadioButton radioButton_da;
		private System.Windows.Forms.RadioButton radioButton_nl;
		private System.Windows.Forms.RadioButton radioButton_en;
		private System.Windows.Forms.RadioButton radioButton_fi;
		private System.Windows.Forms.RadioButton radioButton_fr;
		private System.Windows.Forms.RadioButton radioButton_de;
		private System.Windows.Forms.RadioButton radioButton_it;
		private System.Windows.Forms.RadioButton radioButton_ja;
		private System.Windows.Forms.RadioButton radioButton_ko;
		private System.Windows.Forms.RadioButton radioButton_no;
		private System.Windows.Forms.RadioButton radioButton_pt;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.RadioButton radioButton_es;
		private System.Windows.Forms.RadioButton radioButton_sv;
		private System.Windows.Forms.Button buttonOK;
		/// <summary>
		/// Container for designer components; Dispose releases it only when it is not null.
		/// </summary>
		System.ComponentModel.Container components = null;	

		/// <summary>
		/// These cultures are field initializers, so they are created once per form instance before
		/// the constructor body runs. A culture name the runtime does not recognise throws while
		/// the form is being constructed.
		/// </summary>
		System.Globalization.CultureInfo m_ChineseSimplifiedCulture = new System.Globalization.CultureInfo("zh-CHS");
		System.Globalization.CultureInfo m_ChineseTraditionalCulture = new System.Globalization.CultureInfo("zh-CHT");
		System.Globalization.CultureInfo m_DanishCulture = new System.Globalization.CultureInfo("da");
		System.Globalization.CultureInfo m_DutchCulture = new System.Globalization.CultureInfo("nl");
		System.Globalization.CultureInfo m_EnglishCulture = new System.Globalization.CultureInfo("en");
		System.Globalization.CultureInfo m_FinnishCulture = new System.Globalization.CultureInfo("fi");
		System.Globalization.CultureInfo m_FrenchCulture = new System.Globalization.CultureInfo("fr");
		System.Globalization.CultureInfo m_GermanCulture = new System.Globalization.CultureInfo("de");
		System.Globalization.CultureInfo m_ItalianCulture = new System.Globalization.CultureInfo("it");
		System.Globalization.CultureInfo m_JapaneseCulture = new System.Globalization.CultureInfo("ja");
		System.Globalization.CultureInfo m_KoreanCulture = new System.Globalization.CultureInfo("ko");
		System.Globalization.CultureInfo m_NorwegianCulture = new System.Globalization.CultureInfo("no");
		System.Globalization.CultureInfo m_PortugueseCulture = new System.Globalization.CultureInfo("pt");
		System.Globalization.CultureInfo m_SpanishCulture = new System.Globalization.CultureInfo("es");
		System.Globalization.CultureInfo m_SwedishCulture = new System.Globalization.CultureInfo("sv");		

		/// <summary>
		/// Builds and lays out all controls; the form has no other setup.
		/// </summary>
		public nls_test()
		{
			InitializeComponent();
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Releases the components container only on an explicit Dispose(true) call, then always
		/// hands off to the base form.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if(disposing)
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		/// <summary>
		/// Each radio button is 24 pixels below the previous one, from y=32 down to y=368, inside
		/// the 400-pixel-high group box. Adding all of them to groupBox1 is what makes checking one
		/// clear the rest.
		/// </summary>
		private void InitializeComponent()
		{	
			this.radioButton_zhCHS = new System.Windows.Forms.RadioButton();
			this.radioButton_zhCHT = new System.Windows.Forms.RadioButton();
			this.labelTitle = new System.Windows.Forms.Label();
			this.radioButton_da = new System.Windows.Forms.RadioButton();
			this.radioButton_nl = new System.Windows.Forms.RadioButton();
			this.radioButton_en = new System.Windows.Forms.RadioButton();
			this.radioButton_fi = new System.Windows.Forms.RadioButton();
			this.radioButton_fr = new System.Windows.Forms.RadioButton();
			this.radioButton_de = new System.Windows.Forms.RadioButton();
			this.radioButton_it = new System.Windows.Forms.RadioButton();
			this.radioButton_ja = new System.Windows.Forms.RadioButton();
			this.radioButton_ko = new System.Windows.Forms.RadioButton();
			this.radioButton_no = new System.Windows.Forms.RadioButton();
			this.radioButton_pt = new System.Windows.Forms.RadioButton();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.radioButton_es = new System.Windows.Forms.RadioButton();
			this.radioButton_sv = new System.Windows.Forms.RadioButton();
			this.buttonOK = new System.Windows.Forms.Button();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// radioButton_zhCHS
			// 
			this.radioButton_zhCHS.Location = new System.Drawing.Point(16, 32);
			this.radioButton_zhCHS.Name = "radioButton_zhCHS";
			this.radioButton_zhCHS.Size = new System.Drawing.Size(224, 16);
			this.radioButton_zhCHS.TabIndex = 0;
			this.radioButton_zhCHS.Text = "Chinese (Simplified)";
			// 
			// radioButton_zhCHT
			// 
			this.radioButton_zhCHT.Location = new System.Drawing.Point(16, 56);
			this.radioButton_zhCHT.Name = "radioButton_zhCHT";
			this.radioButton_zhCHT.Size = new System.Drawing.Size(224, 16);
			this.radioButton_zhCHT.TabIndex = 1;
			this.radioButton_zhCHT.Text = "Chinese (Traditional)";
			// 
			// labelTitle
			// 
			this.labelTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.labelTitle.Location = new System.Drawing.Point(40, 16);
			this.labelTitle.Name = "labelTitle";
			this.labelTitle.Size = new System.Drawing.Size(168, 24);
			this.labelTitle.TabIndex = 2;
			this.labelTitle.Text = "Language Selector";
			// 
			// radioButton_da
			// 
			this.radioButton_da.Location = new System.Drawing.Point(16, 80);
			this.radioButton_da.Name = "radioButton_da";
			this.radioButton_da.Size = new System.Drawing.Size(224, 16);
			this.radioButton_da.TabIndex = 3;
			this.radioButton_da.Text = "Danish";
			// 
			// radioButton_nl
			// 
			this.radioButton_nl.Location = new System.Drawing.Point(16, 104);
			this.radioButton_nl.Name = "radioButton_nl";
			this.radioButton_nl.Size = new System.Drawing.Size(224, 16);
			this.radioButton_nl.TabIndex = 4;
			this.radioButton_nl.Text = "Dutch";
			// 
			// radioButton_en
			// 
			this.radioButton_en.Checked = true;
			this.radioButton_en.Location = new System.Drawing.Point(16, 128);
			this.radioButton_en.Name = "radioButton_en";
			this.radioButton_en.Size = new System.Drawing.Size(224, 16);
			this.radioButton_en.TabIndex = 5;
			this.radioButton_en.TabStop = true;
			this.radioButton_en.Text = "English";
			// 
			// radioButton_fi
			// 
			this.radioButton_fi.Location = new System.Drawing.Point(16, 152);
			this.radioButton_fi.Name = "radioButton_fi";
			this.radioButton_fi.Size = new System.Drawing.Size(224, 16);
			this.radioButton_fi.TabIndex = 6;
			this.radioButton_fi.Text = "Finnish";
			// 
			// radioButton_fr
			// 
			this.radioButton_fr.Location = new System.Drawing.Point(16, 176);
			this.radioButton_fr.Name = "radioButton_fr";
			this.radioButton_fr.Size = new System.Drawing.Size(224, 16);
			this.radioButton_fr.TabIndex = 7;
			this.radioButton_fr.Text = "French";
			// 
			// radioButton_de
			// 
			this.radioButton_de.Location = new System.Drawing.Point(16, 200);
			this.radioButton_de.Name = "radioButton_de";
			this.radioButton_de.Size = new System.Drawing.Size(224, 16);
			this.radioButton_de.TabIndex = 8;
			this.radioButton_de.Text = "German";
			// 
			// radioButton_it
			// 
			this.radioButton_it.Location = new System.Drawing.Point(16, 224);
			this.radioButton_it.Name = "radioButton_it";
			this.radioButton_it.Size = new System.Drawing.Size(224, 16);
			this.radioButton_it.TabIndex = 9;
			this.radioButton_it.Text = "Italian";
			// 
			// radioButton_ja
			// 
			this.radioButton_ja.Location = new System.Drawing.Point(16, 248);
			this.radioButton_ja.Name = "radioButton_ja";
			this.radioButton_ja.Size = new System.Drawing.Size(224, 16);
			this.radioButton_ja.TabIndex = 10;
			this.radioButton_ja.Text = "Japanese";
			// 
			// radioButton_ko
			// 
			this.radioButton_ko.Location = new System.Drawing.Point(16, 272);
			this.radioButton_ko.Name = "radioButton_ko";
			this.radioButton_ko.Size = new System.Drawing.Size(224, 16);
			this.radioButton_ko.TabIndex = 11;
			this.radioButton_ko.Text = "Korean";
			// 
			// radioButton_no
			// 
			this.radioButton_no.Location = new System.Drawing.Point(16, 296);
			this.radioButton_no.Name = "radioButton_no";
			this.radioButton_no.Size = new System.Drawing.Size(224, 16);
			this.radioButton_no.TabIndex = 12;
			this.radioButton_no.Text = "Norwegian";
			// 
			// radioButton_pt
			// 
			this.radioButton_pt.Location = new System.Drawing.Point(16, 320);
			this.radioButton_pt.Name = "radioButton_pt";
			this.radioButton_pt.Size = new System.Drawing.Size(224, 16);
			this.radioButton_pt.TabIndex = 13;
			this.radioButton_pt.Text = "Portuguese";
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.radioButton_pt);
			this.groupBox1.Controls.Add(this.radioButton_da);
			this.groupBox1.Controls.Add(this.radioButton_no);
			this.groupBox1.Controls.Add(this.radioButton_es);
			this.groupBox1.Controls.Add(this.radioButton_zhCHS);
			this.groupBox1.Controls.Add(this.radioButton_en);
			this.groupBox1.Controls.Add(this.radioButton_de);
			this.groupBox1.Controls.Add(this.radioButton_fi);
			this.groupBox1.Controls.Add(this.radioButton_fr);
			this.groupBox1.Controls.Add(this.radioButton_ko);
			this.groupBox1.Controls.Add(this.radioButton_ja);
			this.groupBox1.Controls.Add(this.radioButton_zhCHT);
			this.groupBox1.Controls.Add(this.radioButton_sv);
			this.groupBox1.Controls.Add(this.radioButton_it);
			this.groupBox1.Controls.Add(this.radioButton_nl);
			this.groupBox1.Location = new System.Drawing.Point(24, 56);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(296, 400);
			this.groupBox1.TabIndex = 14;
			this.groupBox1.TabStop = false;
			// 
			// radioButton_es
			// 
			this.radioButton_es.Location = new System.Drawing.Point(16, 344);
			this.radioButton_es.Name = "radioButton_es";
			this.radioButton_es.Size = new System.Drawing.Size(224, 16);
			this.radioButton_es.TabIndex = 16;
			this.radioButton_es.Text = "Spanish";
			// 
			// radioButton_sv
			// 
			this.radioButton_sv.Location = new System.Drawing.Point(16, 368);
			this.radioButton_sv.Name = "radioButton_sv";
			this.radioButton_sv.Size = new System.Drawing.Size(224, 16);
			this.radioButton_sv.TabIndex = 17;
			this.radioButton_sv.Text = "Swedish";
			// 
			// buttonOK
			// 
			this.buttonOK.Location = new System.Drawing.Point(24, 464);
			this.buttonOK.Name = "buttonOK";
			this.buttonOK.Size = new System.Drawing.Size(296, 32);
			this.buttonOK.TabIndex = 15;
			this.buttonOK.Text = "OK";
			this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
			// 
			// nls_test
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(344, 510);
			this.Controls.Add(this.buttonOK);
			this.Controls.Add(this.labelTitle);
			this.Controls.Add(this.groupBox1);
			this.Name = "nls_test";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "nls_test";
			this.groupBox1.ResumeLayout(false);
			this.ResumeLayout(false);

		}//InitializeComponent()
		#endregion

		/// <summary>
		/// Tests the buttons in a fixed order and uses the first one that is checked. The group
		/// allows only one checked button, so the order does not change the result.
		/// </summary>
		private void buttonOK_Click(object sender, System.EventArgs e)
		{
			if (this.radioButton_zhCHS.Checked)
			{
				frmSDD.m_SelectedCulture = m_ChineseSimplifiedCulture;				
			} 
			else if (this.radioButton_zhCHT.Checked)
			{
				frmSDD.m_SelectedCulture = m_ChineseTraditionalCulture;
			}
			else if (this.radioButton_da.Checked)
			{
				frmSDD.m_SelectedCulture = m_DanishCulture;
			}
			else if (this.radioButton_nl.Checked)
			{
				frmSDD.m_SelectedCulture = m_DutchCulture;
			}
			else if (this.radioButton_en.Checked)
			{
				frmSDD.m_SelectedCulture = m_EnglishCulture;
			}
			else if (this.radioButton_fi.Checked)
			{
				frmSDD.m_SelectedCulture = m_FinnishCulture;
			}
			else if (this.radioButton_fr.Checked)
			{
				frmSDD.m_SelectedCulture = m_FrenchCulture;
			}
			else if (this.radioButton_de.Checked)
			{
				frmSDD.m_SelectedCulture = m_GermanCulture;
			}
			else if (this.radioButton_it.Checked)
			{
				frmSDD.m_SelectedCulture = m_ItalianCulture;
			}
			else if (this.radioButton_ja.Checked)
			{
				frmSDD.m_SelectedCulture = m_JapaneseCulture;
			}
			else if (this.radioButton_ko.Checked)
			{
				frmSDD.m_SelectedCulture = m_KoreanCulture;
			}
			else if (this.radioButton_no.Checked)
			{
				frmSDD.m_SelectedCulture = m_NorwegianCulture;
			}
			else if (this.radioButton_pt.Checked)
			{
				frmSDD.m_SelectedCulture = m_PortugueseCulture;
			}
			else if (this.radioButton_es.Checked)
			{
				frmSDD.m_SelectedCulture = m_SpanishCulture;
			}
			else if (this.radioButton_sv.Checked)
			{
				frmSDD.m_SelectedCulture = m_SwedishCulture;
			}		
			else
			{
				// Falls back to English when no button is checked, so pressing OK always assigns a
				// culture.
				frmSDD.m_SelectedCulture = m_EnglishCulture;
			}

			// Closes the form only after the culture is stored, so code that runs once the form
			// has closed sees the new value.
			this.Close();
		}
	}//class
}//namespace
