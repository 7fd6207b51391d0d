/*
 * A student screen with three tabs. The list tab fills a grid from tbl_ogrenci, optionally
 * filtered by card number. Clicking an active student's row stores its id in ogrenciid, and the
 * info tab uses that id to load the student's details, photo and top-up history. The order tab
 * passes the card number to Form_Siparis and closes this form. Several handlers read values back
 * out of label texts that Ogrenci_Bilgi wrote, so those label prefixes act as shared state. Each
 * database method opens the connection with db_connect and closes it with Close.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Net;
using System.Windows.Forms;
using MySql.Data.MySqlClient;

namespace İstekOkullarıKantinMatik
{
	public class Form_Ogrenci : Form
	{
		private System.Windows.Forms.GroupBox groupBox_ogrenci;
		private System.Windows.Forms.PictureBox pictureBox_ogrencifoto;
		private System.Windows.Forms.Label label_ogrencitel;
		private System.Windows.Forms.Label label_ogrencinumara;
		private System.Windows.Forms.Label label_ogrenciad;
		private System.Windows.Forms.Label label_ogrencitarihsaat;
		private System.Windows.Forms.Label label_ogrenciadmin;
		private System.Windows.Forms.Label label_ogrencicinsiyet;
		private System.Windows.Forms.Label label_ogrencifoto;
		private System.Windows.Forms.GroupBox groupBox_kart;
		private System.Windows.Forms.Label label_eksibakiye;
		private System.Windows.Forms.Label label_kartlimit;
		private System.Windows.Forms.Label label_kartbakiye;
		private System.Windows.Forms.Label label_kalanbakiye;
		private System.Windows.Forms.Label label_kartno;
		private System.Windows.Forms.GroupBox groupBox_bakiye;
		private System.Windows.Forms.DataGridView dataGridView_bakiye;
		private System.Windows.Forms.GroupBox groupBox_yukle;
		private System.Windows.Forms.Button button_yukle;
		private System.Windows.Forms.TextBox textBox_yukle;
		private System.Windows.Forms.Label label_yukle;
		private System.Windows.Forms.TabControl tabControl_ogrenciekrani;
		private System.Windows.Forms.TabPage tabPage_liste;
		private System.Windows.Forms.TabPage tabPage_ogrenci;
		private System.Windows.Forms.DataGridView dataGridView_ogrenci;
		private System.Windows.Forms.ImageList ımageList;
		private System.Windows.Forms.Button button_kartno_ara;
		private System.Windows.Forms.TextBox textBox_kartno_ara;
		private System.Windows.Forms.Label label_kartno_ara;
		private System.Windows.Forms.Label label_yukle_tl;
		private System.Windows.Forms.TabPage tabPage_siparis;
		private System.Windows.Forms.TextBox textBox_kartlimit;
		private System.Windows.Forms.Button button_kaydet;
		
		/// <summary>
		/// Shared by every handler; db is connected and closed inside each method rather than held
		/// open for the form's lifetime.
		/// </summary>
		Sorgu sorgu = new Sorgu();
		Mysql db = new Mysql();
		
		/// <summary>
		/// An empty string means no student is selected, and the info and order tabs refuse to open
		/// while it is empty. A caller can set it before the form loads to land directly on the
		/// info tab; otherwise row clicks set it.
		/// </summary>
		public string ogrenciid = String.Empty;
		
		private System.ComponentModel.IContainer components = null;
		
		public Form_Ogrenci()
		{
			InitializeComponent();
		}
		void Form_Ogrenci_Load(object sender, EventArgs e)
		{
			// An empty filter lists every student.
			Ogrenci_Listele("");
			//eğer id boş değilse. demekki buraya yönlendirme yapılmış, direk bilgi ekranına yönlendir.
			if(ogrenciid != "")
			tabControl_ogrenciekrani.SelectTab("tabPage_ogrenci");
		}
		
		/// <summary>
		/// A non-empty kartno filters by exact match, escaped with MySqlHelper before being
		/// concatenated into the SQL. The query maps gender 'E' to ERKEK and anything else to
		/// KADIN, and prefixes the phone with '0'. Columns below are looked up by name, so the
		/// query's column names and aliases must match them.
		/// </summary>
		void Ogrenci_Listele(string kartno)
		{
			//öğrenci listele
			db.db_connect();
			string sql = "select ogrenciid,kartno,ogrenciad,ogrencinumara,if(ogrencicinsiyet = 'E','ERKEK','KADIN') as ogrencicinsiyet,concat('0',ogrencitel) as ogrencitel,ograncidurum,ogrencitarihsaat from tbl_ogrenci";
			if(kartno != "")
				sql += " where kartno = '"+MySqlHelper.EscapeString(kartno)+"'";
			db.sql_adapter(sql,dataGridView_ogrenci);
			dataGridView_ogrenci.Columns["ogrenciid"].Visible = false;
			dataGridView_ogrenci.Columns["kartno"].Width = 120;dataGridView_ogrenci.Columns["kartno"].HeaderText = "Kart No";
			dataGridView_ogrenci.Columns["ogrenciad"].Width = 200;dataGridView_ogrenci.Columns["ogrenciad"].HeaderText = "Ad Soyad";
			dataGridView_ogrenci.Columns["ogrencinumara"].Width = 70;dataGridView_ogrenci.Columns["ogrencinumara"].HeaderText = "Numara";
			dataGridView_ogrenci.Columns["ogrencicinsiyet"].Width = 80;dataGridView_ogrenci.Columns["ogrencicinsiyet"].HeaderText = "Cinsiyet";
			dataGridView_ogrenci.Columns["ogrencitel"].Width = 110;dataGridView_ogrenci.Columns["ogrencitel"].HeaderText = "Telefon";
			dataGridView_ogrenci.Columns["ogrencitarihsaat"].Width = 140;dataGridView_ogrenci.Columns["ogrencitarihsaat"].HeaderText = "Kayıt Tarih";
			// Kept hidden rather than dropped, because RowPostPaint and the click handler read
			// this cell.
			dataGridView_ogrenci.Columns["ograncidurum"].Visible = false;
			Ogrenci_Listele_Bilgi();
			db.Close();
		}
		/// <summary>
		/// Adds a button column after all data columns, but only when column 0's header is not
		/// "Bilgi". Each button cell shows the fixed text Bilgi, which the click handler compares
		/// against to recognise a button click.
		/// </summary>
		void Ogrenci_Listele_Bilgi()
		{
			if(dataGridView_ogrenci.Columns[0].HeaderText != "Bilgi")
			{
				DataGridViewButtonColumn buton = new DataGridViewButtonColumn();
				buton.HeaderText = "Bilgi";
				buton.Text = "Bilgi";
				buton.Name = "Bilgi";
				buton.UseColumnTextForButtonValue = true;
				buton.DefaultCellStyle.BackColor = System.Drawing.Color.Red;
				buton.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.Red;
				buton.Width = 60;
				dataGridView_ogrenci.Columns.Insert(dataGridView_ogrenci.ColumnCount, buton); //en sağa ekleme.
			}
		}
		/// <summary>
		/// The cell value is compared as the string "true": such rows are painted green, and every
		/// other value paints the row red.
		/// </summary>
		void dataGridView_ogrenci_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
		{
			//silinen öğrenci rengini farklı yapalım.
			string kontrol = dataGridView_ogrenci.Rows[e.RowIndex].Cells["ograncidurum"].Value.ToString();
			if(kontrol == "true")
				dataGridView_ogrenci.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.LawnGreen;
			else
				dataGridView_ogrenci.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.Red;
		}
		
		void button_kartno_ara_Click(object sender, EventArgs e)
		{
			//kart numarasına göre öğrenci bilgi ara
			string kartno = textBox_kartno_ara.Text;
			Ogrenci_Listele(kartno);
		}
		void textBox_kartno_ara_KeyDown(object sender, KeyEventArgs e)
		{
			// Enter in the search box runs the same search as the Ara button.
			if(Keys.Return == e.KeyCode)
				button_kartno_ara.PerformClick();
		}
		
		void dataGridView_ogrenci_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
		{
			//bilgi(sipariş) ekranına tıklama
			ogrenciid = dataGridView_ogrenci.CurrentRow.Cells["ogrenciid"].Value.ToString();
			// ogrenciid is set on every cell click of an active student, not just on the Bilgi
			// button, so a later tab switch opens the last clicked row; a deleted student's row
			// clears it.
			string ogrencidurum = dataGridView_ogrenci.CurrentRow.Cells["ograncidurum"].Value.ToString();
			if(ogrencidurum != "true") ogrenciid = "";
			// Only a Bilgi click on an active row switches tabs, and that switch triggers the tab
			// handler to load the details; an inactive row shows a message instead.
			if(dataGridView_ogrenci.CurrentCell.Value.ToString() == "Bilgi")
			{	//silinen öğrencinin içine giremesin
				if(ogrencidurum == "true")
				{
					tabControl_ogrenciekrani.SelectTab("tabPage_ogrenci");
				}
				else
				MessageBox.Show("İptal Olan Siparişin İçini Göremezsiniz.");
			}
		}
		//tab seçimi index değiştiğinde
		void tabControl_ogrenciekrani_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Both the info and order tabs fall back to the list tab when no student is selected.
			// That SelectTab call re-enters this handler with the list tab, which matches neither
			// branch.
			if(tabControl_ogrenciekrani.SelectedTab.Name == "tabPage_ogrenci")
			{	//ögrenci seçilmeden direk tabapage_bilgi açılırsa. listeye yönlendir.
				if(ogrenciid == "")
				{
					tabControl_ogrenciekrani.SelectTab("tabPage_liste");
					MessageBox.Show("Lütfen Bir Öğrenci Seçiniz.","Uyarı",MessageBoxButtons.OK,MessageBoxIcon.Exclamation);
				}
				else
				{
					Ogrenci_Bilgi(ogrenciid);
				}
			}
			else if(tabControl_ogrenciekrani.SelectedTab.Name == "tabPage_siparis")
			{
				//doğru öğrenci var mı kontrol
				if(ogrenciid == "")
				{
					tabControl_ogrenciekrani.SelectTab("tabPage_liste");
					MessageBox.Show("Lütfen Bir Öğrenci Seçiniz.","Uyarı",MessageBoxButtons.OK,MessageBoxIcon.Exclamation);
				}
				else
				{
					//sipariş ekranına git. Etiket seçili öğrencinin bilgisiyle dolsun.
					Ogrenci_Bilgi(ogrenciid);
					// The card number is recovered from the label Ogrenci_Bilgi has just filled,
					// so the "Kart No : " prefix here must match the one written there exactly.
					string kartno = label_kartno.Text.Replace("Kart No : ",""); //kartno
					// A static field is set before the order form is created, so the value is in
					// place when that form is built.
					Form_Siparis.kartno = kartno;  // sipariş ekranındaki bu değişkene attım. kullanmak için.
					Form_Siparis siparis = new Form_Siparis();
					sorgu.form_kontrol(siparis);
					this.Close();
				}
			}
		}
		
		/// <summary>
		/// Loads one student row left-joined with tbl_admin, so a missing admin leaves adminad
		/// empty. If no row matches, the labels, photo and history keep their previous contents.
		/// The parameter ogrenciid is overwritten with the id read back from the row.
		/// </summary>
		void Ogrenci_Bilgi(string ogrenciid)
		{
			string kartno = string.Empty;
			string ogrenciad = string.Empty;
			string ogrencinumara = string.Empty;
			string ogrencitel = string.Empty;
			string ogrencicinsiyet = string.Empty;
			string velitel = string.Empty;
			string kartbakiye = string.Empty;
			string kartlimit = string.Empty;
			string karteksibakiye = string.Empty;
			string ogrencitarihsaat = string.Empty;
			string ogrencidurum = string.Empty;
			string ogrenciadmin = string.Empty;
			string adminad = string.Empty;

			db.db_connect();
			string sql = "select * from tbl_ogrenci \r\n            left join tbl_admin on tbl_ogrenci.ogrenciadmin = tbl_admin.adminid\r\n            where ogrenciid = '"+ MySqlHelper.EscapeString(ogrenciid) +"'";
			MySqlDataReader rdr = db.sql_query_select(sql);
			if(rdr.Read())
			{
				kartno = rdr["kartno"].ToString();
				ogrenciid = rdr["ogrenciid"].ToString();
				ogrenciad = rdr["ogrenciad"].ToString();
				ogrencinumara = rdr["ogrencinumara"].ToString();
				// The stored phone gets the same leading '0' as in the list query.
				ogrencitel = "0"+rdr["ogrencitel"].ToString();
				ogrencicinsiyet = rdr["ogrencicinsiyet"].ToString();
				velitel = rdr["velitel"].ToString();
				kartbakiye = rdr["kartbakiye"].ToString();
				kartlimit = rdr["kartlimit"].ToString();
				karteksibakiye = rdr["karteksibakiye"].ToString();
				ogrencitarihsaat = rdr["ogrencitarihsaat"].ToString();
				ogrencidurum = rdr["ograncidurum"].ToString();
				ogrenciadmin = rdr["ogrenciadmin"].ToString();
				adminad = rdr["adminad"].ToString();
				
				// Any gender value other than "E", empty included, shows as KADIN.
				if(ogrencicinsiyet == "E")
					ogrencicinsiyet = "ERKEK";
				else
					ogrencicinsiyet = "KADIN";
				
				//bilgileri koyalım
				label_ogrenciad.Text =  "Ad Soyad : " + ogrenciad;
				label_ogrencinumara.Text =  "Numara : " + ogrencinumara;
				label_ogrencitel.Text =  "Telefon : " + ogrencitel;
				label_ogrencicinsiyet.Text =  "Cinsiyet : " + ogrencicinsiyet;
				label_ogrenciadmin.Text =  "Kaydeden : " + adminad; //admin adı
				label_ogrencitarihsaat.Text =  "Zaman : " + ogrencitarihsaat;
				
				label_kartno.Text = "Kart No : " + kartno;
				label_kartbakiye.Text = "Kart Bakiye : " + kartbakiye;
				label_kartlimit.Text = "Günlük Limit : ";
				// The limit goes into an editable box rather than the label, so
				// button_kaydet_Click can save a changed value.
				textBox_kartlimit.Text = kartlimit;
				label_eksibakiye.Text = "Eksi Bakiye : " + karteksibakiye;
				// button_yukle_Click later parses this label and the Kart Bakiye label back into
				// numbers, so their prefixes and numeric text must stay parseable.
				label_kalanbakiye.Text = "Kalan Bakiye : " + sorgu.ogrenci_kart_bakiye(ogrenciid).ToString(); //bu öğrencinin bütün siparişlerinde kalan toplam para.
				
				//ÖĞRENCİ RESMİ SUNUCUDAN ÇEKME.
				try
				{
					// Any failure while fetching or decoding the photo is swallowed, and the
					// picture box shows the "no picture" image. The image keeps its own copy of
					// the data, which it needs after the download is closed.
					var request = WebRequest.Create(Program.dosyayolu + ogrenciid + ".jpg");
					using (var response = request.GetResponse())
					using (var stream = response.GetResponseStream())
					{
						var resim = new MemoryStream();
						stream.CopyTo(resim);
						pictureBox_ogrencifoto.Image = Image.FromStream(resim);
					}
				}
				catch{ pictureBox_ogrencifoto.Image = global::İstekOkullarıKantinMatik.Properties.Resources.resimyok; }
				// Runs while this method's reader is still open; the reader and connection are
				// closed only after it returns.
				Bakiye_Listele(ogrenciid);
			}
			rdr.Close();
			db.Close();
		}
		/// <summary>
		/// Lists this student's top-ups newest first (muhasebeid descending). The left join keeps a
		/// top-up whose admin is missing, with an empty Yükleyen cell.
		/// </summary>
		void Bakiye_Listele(string ogrenciid)
		{
			//bakiye yükleme listele
			db.db_connect();
			string sql = "select muhasebeid,adminad,yuklenenbakiye,muhasebetarihsaat from tbl_muhasebe \r\n            left join tbl_admin on tbl_muhasebe.adminid = tbl_admin.adminid\r\n            where ogrenciid = '"+MySqlHelper.EscapeString(ogrenciid)+"' order by muhasebeid desc";
			db.sql_adapter(sql,dataGridView_bakiye);
			dataGridView_bakiye.Columns["muhasebeid"].Visible = false;
			dataGridView_bakiye.Columns["adminad"].Width = 110;dataGridView_bakiye.Columns["adminad"].HeaderText = "Yükleyen";
			dataGridView_bakiye.Columns["yuklenenbakiye"].Width = 60;dataGridView_bakiye.Columns["yuklenenbakiye"].HeaderText = "Bakiye";
			dataGridView_bakiye.Columns["muhasebetarihsaat"].Width = 140;dataGridView_bakiye.Columns["muhasebetarihsaat"].HeaderText = "Yükleme Tarihi";
			db.Close();
		}
		
		void button_yukle_Click(object sender, EventArgs e)
		{
			//para yukleme func
			string adminid = "2";
			string kartno = label_kartno.Text.Replace("Kart No : ","");
			string oncekibakiye = label_kalanbakiye.Text.Replace("Kalan Bakiye : ","").Replace(".",",");
			string kartbakiye = label_kartbakiye.Text.Replace("Kart Bakiye : ","").Replace(".",",");
			string yuklenecekbakiye = textBox_yukle.Text.Replace(".",",");
			
			double oncekitutar = Convert.ToDouble(oncekibakiye);
			double karttutar = Convert.ToDouble(kartbakiye);
			// A box that is not a number, empty included, counts as empty and is stopped with a
			// warning further down.
			double yuklenecektutar;
			if(!double.TryParse(yuklenecekbakiye, out yuklenecektutar)) yuklenecekbakiye = "";
			
			double sonbakiye = oncekitutar + yuklenecektutar;
			
			double kartbakiyeson = karttutar + yuklenecektutar;
			
			//kartbakiyeyi yükleyelim.
			//yukleme tablosuna kayıt ekleyelim.
			if(yuklenecekbakiye == "")
				MessageBox.Show("Lütfen Yüklenecek Bakiye Giriniz.","Uyarı",MessageBoxButtons.OK,MessageBoxIcon.Exclamation);
			else
			{
				// Bakiye_Yukle returns a muhasebeid; an empty result is treated as failure, and
				// then the card balance is left unchanged and no refresh happens.
				string muhasebeid = sorgu.Bakiye_Yukle(adminid,kartno,ogrenciid,oncekibakiye,yuklenecekbakiye,sonbakiye.ToString());
				if(muhasebeid != "")
				{
					// The card balance is written only after the top-up record is created.
					sorgu.Bakiye_Ekle(ogrenciid,kartbakiyeson.ToString());
					
					// Reloading rewrites the labels, so the next top-up parses the new balances.
					Ogrenci_Bilgi(ogrenciid);
					Bakiye_Listele(ogrenciid);
					MessageBox.Show("Öğrenci Kartına "+yuklenecekbakiye+" TL Yüklendi.","Uyarı",MessageBoxButtons.OK,MessageBoxIcon.Exclamation);
					textBox_yukle.Clear();
				}
			}
		}
		
		//sadece sayi, virgul ve nokta yukle
		void textBox_yukle_KeyPress(object sender, KeyPressEventArgs e)
		{
			// Allows digits, control keys such as Backspace, comma and dot. Text pasted into the
			// box is not filtered here; the TryParse in button_yukle_Click handles non-numeric
			// input.
			e.Handled = !char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar) && e.KeyChar != ',' && e.KeyChar != '.';
		}
		//limit kaydet
		void button_kaydet_Click(object sender, EventArgs e)
		{
			db.db_connect();
			// The decimal comma becomes a dot before the limit goes into SQL, and the update only
			// touches the selected student's row.
			db.update_values("kartlimit", textBox_kartlimit.Text.Replace(",", "."));
			string sql = db.sql_update("tbl_ogrenci", db.kosul("ogrenciid", ogrenciid));
			db.sql_query(sql);
			db.Close();
			// Saving the limit closes the form, so the updated value is not shown on this screen.
			Close();
		}
		
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		
		#region Windows Form Designer generated code
		
		/// <summary>
		/// This method is required for Windows Forms designer support.
		/// Do not change the method contents inside the source code editor. The Forms designer might
		/// not be able to load this method if it was changed manually.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_Ogrenci));
			this.groupBox_ogrenci = new System.Windows.Forms.GroupBox();
			this.label_ogrencitarihsaat = new System.Windows.Forms.Label();
			this.label_ogrenciadmin = new System.Windows.Forms.Label();
			this.label_ogrencicinsiyet = new System.Windows.Forms.Label();
			this.label_ogrencifoto = new System.Windows.Forms.Label();
			this.label_ogrencitel = new System.Windows.Forms.Label();
			this.label_ogrencinumara = new System.Windows.Forms.Label();
			this.label_ogrenciad = new System.Windows.Forms.Label();
			this.pictureBox_ogrencifoto = new System.Windows.Forms.PictureBox();
			this.groupBox_kart = new System.Windows.Forms.GroupBox();
			this.textBox_kartlimit = new System.Windows.Forms.TextBox();
			this.button_kaydet = new System.Windows.Forms.Button();
			this.label_kalanbakiye = new System.Windows.Forms.Label();
			this.label_kartno = new System.Windows.Forms.Label();
			this.label_eksibakiye = new System.Windows.Forms.Label();
			this.label_kartlimit = new System.Windows.Forms.Label();
			this.label_kartbakiye = new System.Windows.Forms.Label();
			this.groupBox_bakiye = new System.Windows.Forms.GroupBox();
			this.dataGridView_bakiye = new System.Windows.Forms.DataGridView();
			this.groupBox_yukle = new System.Windows.Forms.GroupBox();
			this.label_yukle_tl = new System.Windows.Forms.Label();
			this.button_yukle = new System.Windows.Forms.Button();
			this.textBox_yukle = new System.Windows.Forms.TextBox();
			this.label_yukle = new System.Windows.Forms.Label();
			this.tabControl_ogrenciekrani = new System.Windows.Forms.TabControl();
			this.tabPage_liste = new System.Windows.Forms.TabPage();
			this.button_kartno_ara = new System.Windows.Forms.Button();
			this.textBox_kartno_ara = new System.Windows.Forms.TextBox();
			this.label_kartno_ara = new System.Windows.Forms.Label();
			this.dataGridView_ogrenci = new System.Windows.Forms.DataGridView();
			this.tabPage_ogrenci = new System.Windows.Forms.TabPage();
			this.tabPage_siparis = new System.Windows.Forms.TabPage();
			this.ımageList = new System.Windows.Forms.ImageList(this.components);
			this.groupBox_ogrenci.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox_ogrencifoto)).BeginInit();
			this.groupBox_kart.SuspendLayout();
			this.groupBox_bakiye.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dataGridView_bakiye)).BeginInit();
			this.groupBox_yukle.SuspendLayout();
			this.tabControl_ogrenciekrani.SuspendLayout();
			this.tabPage_liste.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dataGridView_ogrenci)).BeginInit();
			this.tabPage_ogrenci.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupBox_ogrenci
			// 
			this.groupBox_ogrenci.Controls.Add(this.label_ogrencitarihsaat);
			this.groupBox_ogrenci.Controls.Add(this.label_ogrenciadmin);
			this.groupBox_ogrenci.Controls.Add(this.label_ogrencicinsiyet);
			this.groupBox_ogrenci.Controls.Add(this.label_ogrencifoto);
			this.groupBox_ogrenci.Controls.Add(this.label_ogrencitel);
			this.groupBox_ogrenci.Controls.Add(this.label_ogrencinumara);
			this.groupBox_ogrenci.Controls.Add(this.label_ogrenciad);
			this.groupBox_ogrenci.Controls.Add(this.pictureBox_ogrencifoto);
			this.groupBox_ogrenci.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
			this.groupBox_ogrenci.Location = new System.Drawing.Point(6, 6);
			this.groupBox_ogrenci.Name = "groupBox_ogrenci";
			this.groupBox_ogrenci.Size = new System.Drawing.Size(252, 412);
			this.groupBox_ogrenci.TabIndex = 0;
			this.groupBox_ogrenci.TabStop = false;
			this.groupBox_ogrenci.Text = "Öğrenci Bilgiler";
			// 
			// label_ogrencitarihsaat
			// 
			this.label_ogrencitarihsaat.AutoSize = true;
			this.label_ogrencitarihsaat.Location = new System.Drawing.Point(6, 385);
			this.label_ogrencitarihsaat.Name = "label_ogrencitarihsaat";
			this.label_ogrencitarihsaat.Size = new System.Drawing.Size(67, 17);
			this.label_ogrencitarihsaat.TabIndex = 33;
			this.label_ogrencitarihsaat.Text = "Zaman :";
			// 
			// label_ogrenciadmin
			// 
			this.label_ogrenciadmin.AutoSize = true;
			this.label_ogrenciadmin.Location = new System.Drawing.Point(6, 356);
			this.label_ogrenciadmin.Name = "label_ogrenciadmin";
			this.label_ogrenciadmin.Size = new System.Drawing.Size(90, 17);
			this.label_ogrenciadmin.TabIndex = 32;
			this.label_ogrenciadmin.Text = "Kaydeden :";
			// 
			// label_ogrencicinsiyet
			// 
			this.label_ogrencicinsiyet.AutoSize = true;
			this.label_ogrencicinsiyet.Location = new System.Drawing.Point(6, 327);
			this.label_ogrencicinsiyet.Name = "label_ogrencicinsiyet";
			this.label_ogrencicinsiyet.Size = new System.Drawing.Size(75, 17);
			this.label_ogrencicinsiyet.TabIndex = 31;
			this.label_ogrencicinsiyet.Text = "Cinsiyet :";
			// 
			// label_ogrencifoto
			// 
			this.label_ogrencifoto.AutoSize = true;
			this.label_ogrencifoto.Location = new System.Drawing.Point(6, 25);
			this.label_ogrencifoto.Name = "label_ogrencifoto";
			this.label_ogrencifoto.Size = new System.Drawing.Size(79, 17);
			this.label_ogrencifoto.TabIndex = 29;
			this.label_ogrencifoto.Text = "Fotoğraf :";
			// 
			// label_ogrencitel
			// 
			this.label_ogrencitel.AutoSize = true;
			this.label_ogrencitel.Location = new System.Drawing.Point(6, 298);
			this.label_ogrencitel.Name = "label_ogrencitel";
			this.label_ogrencitel.Size = new System.Drawing.Size(73, 17);
			this.label_ogrencitel.TabIndex = 28;
			this.label_ogrencitel.Text = "Telefon :";
			// 
			// label_ogrencinumara
			// 
			this.label_ogrencinumara.AutoSize = true;
			this.label_ogrencinumara.Location = new System.Drawing.Point(6, 269);
			this.label_ogrencinumara.Name = "label_ogrencinumara";
			this.label_ogrencinumara.Size = new System.Drawing.Size(74, 17);
			this.label_ogrencinumara.TabIndex = 26;
			this.label_ogrencinumara.Text = "Numara :";
			// 
			// label_ogrenciad
			// 
			this.label_ogrenciad.AutoSize = true;
			this.label_ogrenciad.Location = new System.Drawing.Point(6, 240);
			this.label_ogrenciad.Name = "label_ogrenciad";
			this.label_ogrenciad.Size = new System.Drawing.Size(87, 17);
			this.label_ogrenciad.TabIndex = 24;
			this.label_ogrenciad.Text = "Ad Soyad :";
			// 
			// pictureBox_ogrencifoto
			// 
			this.pictureBox_ogrencifoto.BackColor = System.Drawing.SystemColors.Window;
			this.pictureBox_ogrencifoto.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pictureBox_ogrencifoto.Image = global::İstekOkullarıKantinMatik.Properties.Resources.resimyok;
			this.pictureBox_ogrencifoto.Location = new System.Drawing.Point(91, 25);
			this.pictureBox_ogrencifoto.Name = "pictureBox_ogrencifoto";
			this.pictureBox_ogrencifoto.Size = new System.Drawing.Size(155, 206);
			this.pictureBox_ogrencifoto.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pictureBox_ogrencifoto.TabIndex = 20;
			this.pictureBox_ogrencifoto.TabStop = false;
			// 
			// groupBox_kart
			// 
			this.groupBox_kart.Controls.Add(this.textBox_kartlimit);
			this.groupBox_kart.Controls.Add(this.button_kaydet);
			this.groupBox_kart.Controls.Add(this.label_kalanbakiye);
			this.groupBox_kart.Controls.Add(this.label_kartno);
			this.groupBox_kart.Controls.Add(this.label_eksibakiye);
			this.groupBox_kart.Controls.Add(this.label_kartlimit);
			this.groupBox_kart.Controls.Add(this.label_kartbakiye);
			this.groupBox_kart.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
			this.groupBox_kart.Location = new System.Drawing.Point(264, 6);
			this.groupBox_kart.Name = "groupBox_kart";
			this.groupBox_kart.Size = new System.Drawing.Size(195, 231);
			this.groupBox_kart.TabIndex = 1;
			this.groupBox_kart.TabStop = false;
			this.groupBox_kart.Text = "Kart Bilgileri";
			// 
			// textBox_kartlimit
			// 
			this.textBox_kartlimit.Location = new System.Drawing.Point(120, 80);
			this.textBox_kartlimit.Name = "textBox_kartlimit";
			this.textBox_kartlimit.Size = new System.Drawing.Size(69, 23);
			this.textBox_kartlimit.TabIndex = 32;
			// 
			// button_kaydet
			// 
			this.button_kaydet.Font = new System.Drawing.Font("Microsoft Sans Serif", 25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
			this.button_kaydet.Location = new System.Drawing.Point(6, 173);
			this.button_kaydet.Name = "button_kaydet";
			this.button_kaydet.Size = new System.Drawing.Size(183, 52);
			this.button_kaydet.TabIndex = 31;
			this.button_kaydet.Text = "KAYDET";
			this.button_kaydet.UseVisualStyleBackColor = true;
			this.button_kaydet.Click += new System.EventHandler(this.button_kaydet_Click);
			// 
			// label_kalanbakiye
			// 
			this.label_kalanbakiye.AutoSize = true;
			this.label_kalanbakiye.Location = new System.Drawing.Point(6, 141);
			this.label_kalanbakiye.Name = "label_kalanbakiye";
			this.label_kalanbakiye.Size = new System.Drawing.Size(112, 17);
			this.label_kalanbakiye.TabIndex = 30;
			this.label_kalanbakiye.Text = "Kalan Bakiye :";
			// 
			// label_kartno
			// 
			this.label_kartno.AutoSize = true;
			this.label_kartno.Location = new System.Drawing.Point(6, 25);
			this.label_kartno.Name = "label_kartno";
			this.label_kartno.Size = new System.Drawing.Size(73, 17);
			this.label_kartno.TabIndex = 22;
			this.label_kartno.Text = "Kart No :";
			// 
			// label_eksibakiye
			// 
			this.label_eksibakiye.AutoSize = true;
			this.label_eksibakiye.Location = new System.Drawing.Point(6, 112);
			this.label_eksibakiye.Name = "label_eksibakiye";
			this.label_eksibakiye.Size = new System.Drawing.Size(101, 17);
			this.label_eksibakiye.TabIndex = 28;
			this.label_eksibakiye.Text = "Eksi Bakiye :";
			// 
			// label_kartlimit
			// 
			this.label_kartlimit.AutoSize = true;
			this.label_kartlimit.Location = new System.Drawing.Point(6, 83);
			this.label_kartlimit.Name = "label_kartlimit";
			this.label_kartlimit.Size = new System.Drawing.Size(108, 17);
			this.label_kartlimit.TabIndex = 26;
			this.label_kartlimit.Text = "Günlük Limit :";
			// 
			// label_kartbakiye
			// 
			this.label_kartbakiye.AutoSize = true;
			this.label_kartbakiye.Location = new System.Drawing.Point(6, 54);
			this.label_kartbakiye.Name = "label_kartbakiye";
			this.label_kartbakiye.Size = new System.Drawing.Size(101, 17);
			this.label_kartbakiye.TabIndex = 24;
			this.label_kartbakiye.Text = "Kart Bakiye :";
			// 
			// groupBox_bakiye
			// 
			this.groupBox_bakiye.Controls.Add(this.dataGridView_bakiye);
			this.groupBox_bakiye.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
			this.groupBox_bakiye.Location = new System.Drawing.Point(465, 6);
			this.groupBox_bakiye.Name = "groupBox_bakiye";
			this.groupBox_bakiye.Size = new System.Drawing.Size(319, 412);
			this.groupBox_bakiye.TabIndex = 2;
			this.groupBox_bakiye.TabStop = false;
			this.groupBox_bakiye.Text = "Bakiye Bilgileri";
			// 
			// dataGridView_bakiye
			// 
			this.dataGridView_bakiye.AllowDrop = true;
			this.dataGridView_bakiye.AllowUserToAddRows = false;
			this.dataGridView_bakiye.AllowUserToDeleteRows = false;
			this.dataGridView_bakiye.AllowUserToOrderColumns = true;
			this.dataGridView_bakiye.AllowUserToResizeRows = false;
			this.dataGridView_bakiye.BackgroundColor = System.Drawing.SystemColors.ButtonHighlight;
			this.dataGridView_bakiye.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			this.dataGridView_bakiye.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dataGridView_bakiye.Location = new System.Drawing.Point(3, 19);
			this.dataGridView_bakiye.MultiSelect = false;
			this.dataGridView_bakiye.Name = "dataGridView_bakiye";
			this.dataGridView_bakiye.ReadOnly = true;
			this.dataGridView_bakiye.RowHeadersVisible = false;
			this.dataGridView_bakiye.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dataGridView_bakiye.Size = new System.Drawing.Size(313, 390);
			this.dataGridView_bakiye.TabIndex = 13;
			// 
			// groupBox_yukle
			// 
			this.groupBox_yukle.Controls.Add(this.label_yukle_tl);
			this.groupBox_yukle.Controls.Add(this.button_yukle);
			this.groupBox_yukle.Controls.Add(this.textBox_yukle);
			this.groupBox_yukle.Controls.Add(this.label_yukle);
			this.groupBox_yukle.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
			this.groupBox_yukle.Location = new System.Drawing.Point(264, 252);
			this.groupBox_yukle.Name = "groupBox_yukle";
			this.groupBox_yukle.Size = new System.Drawing.Size(195, 163);
			this.groupBox_yukle.TabIndex = 3;
			this.groupBox_yukle.TabStop = false;
			this.groupBox_yukle.Text = "Bakiye Yükle";
			// 
			// label_yukle_tl
			// 
			this.label_yukle_tl.AutoSize = true;
			this.label_yukle_tl.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
			this.label_yukle_tl.Location = new System.Drawing.Point(160, 53);
			this.label_yukle_tl.Name = "label_yukle_tl";
			this.label_yukle_tl.Size = new System.Drawing.Size(29, 20);
			this.label_yukle_tl.TabIndex = 3;
			this.label_yukle_tl.Text = "TL";
			// 
			// button_yukle
			// 
			this.button_yukle.Font = new System.Drawing.Font("Microsoft Sans Serif", 25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
			this.button_yukle.Location = new System.Drawing.Point(7, 82);
			this.button_yukle.Name = "button_yukle";
			this.button_yukle.Size = new System.Drawing.Size(183, 70);
			this.button_yukle.TabIndex = 2;
			this.button_yukle.Text = "YÜKLE";
			this.button_yukle.UseVisualStyleBackColor = true;
			this.button_yukle.Click += new System.EventHandler(this.button_yukle_Click);
			// 
			// textBox_yukle
			// 
			this.textBox_yukle.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
			this.textBox_yukle.Location = new System.Drawing.Point(10, 50);
			this.textBox_yukle.Name = "textBox_yukle";
			this.textBox_yukle.Size = new System.Drawing.Size(145, 26);
			this.textBox_yukle.TabIndex = 1;
			this.textBox_yukle.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_yukle_KeyPress);
			// 
			// label_yukle
			// 
			this.label_yukle.AutoSize = true;
			this.label_yukle.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
			this.label_yukle.Location = new System.Drawing.Point(6, 19);
			this.label_yukle.Name = "label_yukle";
			this.label_yukle.Size = new System.Drawing.Size(160, 20);
			this.label_yukle.TabIndex = 0;
			this.label_yukle.Text = "Yüklenecek Bakiye";
			// 
			// tabControl_ogrenciekrani
			// 
			this.tabControl_ogrenciekrani.Controls.Add(this.tabPage_liste);
			this.tabControl_ogrenciekrani.Controls.Add(this.tabPage_ogrenci);
			this.tabControl_ogrenciekrani.Controls.Add(this.tabPage_siparis);
			this.tabControl_ogrenciekrani.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabControl_ogrenciekrani.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
			this.tabControl_ogrenciekrani.ImageList = this.ımageList;
			this.tabControl_ogrenciekrani.Location = new System.Drawing.Point(0, 0);
			this.tabControl_ogrenciekrani.Name = "tabControl_ogrenciekrani";
			this.tabControl_ogrenciekrani.SelectedIndex = 0;
			this.tabControl_ogrenciekrani.Size = new System.Drawing.Size(799, 498);
			this.tabControl_ogrenciekrani.TabIndex = 4;
			this.tabControl_ogrenciekrani.SelectedIndexChanged += new System.EventHandler(this.tabControl_ogrenciekrani_SelectedIndexChanged);
			// 
			// tabPage_liste
			// 
			this.tabPage_liste.Controls.Add(this.button_kartno_ara);
			this.tabPage_liste.Controls.Add(this.textBox_kartno_ara);
			this.tabPage_liste.Controls.Add(this.label_kartno_ara);
			this.tabPage_liste.Controls.Add(this.dataGridView_ogrenci);
			this.tabPage_liste.ImageIndex = 3;
			this.tabPage_liste.Location = new System.Drawing.Point(4, 71);
			this.tabPage_liste.Name = "tabPage_liste";
			this.tabPage_liste.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage_liste.Size = new System.Drawing.Size(791, 423);
			this.tabPage_liste.TabIndex = 0;
			this.tabPage_liste.Text = "Öğrenci Liste";
			this.tabPage_liste.UseVisualStyleBackColor = true;
			// 
			// button_kartno_ara
			// 
			this.button_kartno_ara.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
			this.button_kartno_ara.Location = new System.Drawing.Point(234, 6);
			this.button_kartno_ara.Name = "button_kartno_ara";
			this.button_kartno_ara.Size = new System.Drawing.Size(75, 23);
			this.button_kartno_ara.TabIndex = 17;
			this.button_kartno_ara.Text = "Ara";
			this.button_kartno_ara.UseVisualStyleBackColor = true;
			this.button_kartno_ara.Click += new System.EventHandler(this.button_kartno_ara_Click);
			// 
			// textBox_kartno_ara
			// 
			this.textBox_kartno_ara.Location = new System.Drawing.Point(87, 6);
			this.textBox_kartno_ara.Name = "textBox_kartno_ara";
			this.textBox_kartno_ara.Size = new System.Drawing.Size(141, 23);
			this.textBox_kartno_ara.TabIndex = 16;
			this.textBox_kartno_ara.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_kartno_ara_KeyDown);
			// 
			// label_kartno_ara
			// 
			this.label_kartno_ara.AutoSize = true;
			this.label_kartno_ara.Location = new System.Drawing.Point(8, 9);
			this.label_kartno_ara.Name = "label_kartno_ara";
			this.label_kartno_ara.Size = new System.Drawing.Size(73, 17);
			this.label_kartno_ara.TabIndex = 15;
			this.label_kartno_ara.Text = "Kart No :";
			// 
			// dataGridView_ogrenci
			// 
			this.dataGridView_ogrenci.AllowDrop = true;
			this.dataGridView_ogrenci.AllowUserToAddRows = false;
			this.dataGridView_ogrenci.AllowUserToDeleteRows = false;
			this.dataGridView_ogrenci.AllowUserToOrderColumns = true;
			this.dataGridView_ogrenci.AllowUserToResizeRows = false;
			this.dataGridView_ogrenci.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
										| System.Windows.Forms.AnchorStyles.Left) 
										| System.Windows.Forms.AnchorStyles.Right)));
			this.dataGridView_ogrenci.BackgroundColor = System.Drawing.SystemColors.ButtonHighlight;
			this.dataGridView_ogrenci.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			this.dataGridView_ogrenci.Location = new System.Drawing.Point(3, 35);
			this.dataGridView_ogrenci.MultiSelect = false;
			this.dataGridView_ogrenci.Name = "dataGridView_ogrenci";
			this.dataGridView_ogrenci.ReadOnly = true;
			this.dataGridView_ogrenci.RowHeadersVisible = false;
			this.dataGridView_ogrenci.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dataGridView_ogrenci.Size = new System.Drawing.Size(785, 385);
			this.dataGridView_ogrenci.TabIndex = 14;
			this.dataGridView_ogrenci.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridView_ogrenci_CellMouseClick);
			this.dataGridView_ogrenci.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dataGridView_ogrenci_RowPostPaint);
			// 
			// tabPage_ogrenci
			// 
			this.tabPage_ogrenci.Controls.Add(this.groupBox_ogrenci);
			this.tabPage_ogrenci.Controls.Add(this.groupBox_yukle);
			this.tabPage_ogrenci.Controls.Add(this.groupBox_kart);
			this.tabPage_ogrenci.Controls.Add(this.groupBox_bakiye);
			this.tabPage_ogrenci.ImageIndex = 4;
			this.tabPage_ogrenci.Location = new System.Drawing.Point(4, 71);
			this.tabPage_ogrenci.Name = "tabPage_ogrenci";
			this.tabPage_ogrenci.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage_ogrenci.Size = new System.Drawing.Size(791, 423);
			this.tabPage_ogrenci.TabIndex = 1;
			this.tabPage_ogrenci.Text = "Öğrenci Bilgi";
			this.tabPage_ogrenci.UseVisualStyleBackColor = true;
			// 
			// tabPage_siparis
			// 
			this.tabPage_siparis.ImageIndex = 5;
			this.tabPage_siparis.Location = new System.Drawing.Point(4, 71);
			this.tabPage_siparis.Name = "tabPage_siparis";
			this.tabPage_siparis.Size = new System.Drawing.Size(791, 423);
			this.tabPage_siparis.TabIndex = 2;
			this.tabPage_siparis.Text = "Öğrenci Sipariş";
			this.tabPage_siparis.UseVisualStyleBackColor = true;
			// 
			// ımageList
			// 
			this.ımageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ımageList.ImageStream")));
			this.ımageList.TransparentColor = System.Drawing.Color.Transparent;
			this.ımageList.Images.SetKeyName(0, "resimyok.png");
			this.ımageList.Images.SetKeyName(1, "onay.png");
			this.ımageList.Images.SetKeyName(2, "iptal.png");
			this.ımageList.Images.SetKeyName(3, "liste.png");
			this.ımageList.Images.SetKeyName(4, "bilgi.png");
			this.ımageList.Images.SetKeyName(5, "satis.png");
			// 
			// Form_Ogrenci
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.ClientSize = new System.Drawing.Size(799, 498);
			this.Controls.Add(this.tabControl_ogrenciekrani);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "Form_Ogrenci";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Öğrenci Ekranı";
			this.Load += new System.EventHandler(this.Form_Ogrenci_Load);
			this.groupBox_ogrenci.ResumeLayout(false);
			this.groupBox_ogrenci.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox_ogrencifoto)).EndInit();
			this.groupBox_kart.ResumeLayout(false);
			this.groupBox_kart.PerformLayout();
			this.groupBox_bakiye.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dataGridView_bakiye)).EndInit();
			this.groupBox_yukle.ResumeLayout(false);
			this.groupBox_yukle.PerformLayout();
			this.tabControl_ogrenciekrani.ResumeLayout(false);
			this.tabPage_liste.ResumeLayout(false);
			this.tabPage_liste.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.dataGridView_ogrenci)).EndInit();
			this.tabPage_ogrenci.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
	}
}
