namespace İstekOkullarıKantinMatik
{
    partial class Form_Siparis
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_Siparis));
            this.groupBox_ogrencibilgi = new System.Windows.Forms.GroupBox();
            this.label_gunlukharcanan_tl = new System.Windows.Forms.Label();
            this.textBox_gunlukharcanan = new System.Windows.Forms.TextBox();
            this.label_gunlukharcanan = new System.Windows.Forms.Label();
            this.pictureBox_ogrencifoto = new System.Windows.Forms.PictureBox();
            this.label_karteksibakiye_tl = new System.Windows.Forms.Label();
            this.label_kartlimit_tl = new System.Windows.Forms.Label();
            this.label_kartbakiye_tl = new System.Windows.Forms.Label();
            this.textBox_karteksibakiye = new System.Windows.Forms.TextBox();
            this.label_karteksibakiye = new System.Windows.Forms.Label();
            this.textBox_kartlimit = new System.Windows.Forms.TextBox();
            this.label_kartlimit = new System.Windows.Forms.Label();
            this.textBox_kartbakiye = new System.Windows.Forms.TextBox();
            this.label_kartbakiye = new System.Windows.Forms.Label();
            this.textBox_kartno = new System.Windows.Forms.TextBox();
            this.label_kartno = new System.Windows.Forms.Label();
            this.textBox_ogrenciad = new System.Windows.Forms.TextBox();
            this.label_ogrenciad = new System.Windows.Forms.Label();
            this.groupBox_siparis = new System.Windows.Forms.GroupBox();
            this.dataGridView_siparis = new System.Windows.Forms.DataGridView();
            this.groupBox_siparisdetay = new System.Windows.Forms.GroupBox();
            this.dataGridView_hesap = new System.Windows.Forms.DataGridView();
            this.groupBox_urundetay = new System.Windows.Forms.GroupBox();
            this.button_barkod = new System.Windows.Forms.Button();
            this.textBox_barkod = new System.Windows.Forms.TextBox();
            this.label_barkod = new System.Windows.Forms.Label();
            this.button_ikram = new System.Windows.Forms.Button();
            this.panel_adet = new System.Windows.Forms.Panel();
            this.listView_urun = new System.Windows.Forms.ListView();
            this.ımageList = new System.Windows.Forms.ImageList(this.components);
            this.listView_kategori = new System.Windows.Forms.ListView();
            this.groupBox_hesapdetay = new System.Windows.Forms.GroupBox();
            this.button_iptal = new System.Windows.Forms.Button();
            this.button_onay = new System.Windows.Forms.Button();
            this.label_tutar_tl = new System.Windows.Forms.Label();
            this.label_kalanbakiye_tl = new System.Windows.Forms.Label();
            this.textBox_kalanbakiye = new System.Windows.Forms.TextBox();
            this.label_kalanbakiye = new System.Windows.Forms.Label();
            this.textBox_tutar = new System.Windows.Forms.TextBox();
            this.label_tutar = new System.Windows.Forms.Label();
            this.groupBox_yukle = new System.Windows.Forms.GroupBox();
            this.label_yukle_tl = new System.Windows.Forms.Label();
            this.button_yukle = new System.Windows.Forms.Button();
            this.textBox_yukle = new System.Windows.Forms.TextBox();
            this.label_yukle = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.groupBox_ogrencibilgi.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_ogrencifoto)).BeginInit();
            this.groupBox_siparis.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_siparis)).BeginInit();
            this.groupBox_siparisdetay.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_hesap)).BeginInit();
            this.groupBox_urundetay.SuspendLayout();
            this.groupBox_hesapdetay.SuspendLayout();
            this.groupBox_yukle.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox_ogrencibilgi
            // 
            this.groupBox_ogrencibilgi.Controls.Add(this.label_gunlukharcanan_tl);
            this.groupBox_ogrencibilgi.Controls.Add(this.textBox_gunlukharcanan);
            this.groupBox_ogrencibilgi.Controls.Add(this.label_gunlukharcanan);
            this.groupBox_ogrencibilgi.Controls.Add(this.pictureBox_ogrencifoto);
            this.groupBox_ogrencibilgi.Controls.Add(this.label_karteksibakiye_tl);
            this.groupBox_ogrencibilgi.Controls.Add(this.label_kartlimit_tl);
            this.groupBox_ogrencibilgi.Controls.Add(this.label_kartbakiye_tl);
            this.groupBox_ogrencibilgi.Controls.Add(this.textBox_karteksibakiye);
            this.groupBox_ogrencibilgi.Controls.Add(this.label_karteksibakiye);
            this.groupBox_ogrencibilgi.Controls.Add(this.textBox_kartlimit);
            this.groupBox_ogrencibilgi.Controls.Add(this.label_kartlimit);
            this.groupBox_ogrencibilgi.Controls.Add(this.textBox_kartbakiye);
            this.groupBox_ogrencibilgi.Controls.Add(this.label_kartbakiye);
            this.groupBox_ogrencibilgi.Controls.Add(this.textBox_kartno);
            this.groupBox_ogrencibilgi.Controls.Add(this.label_kartno);
            this.groupBox_ogrencibilgi.Controls.Add(this.textBox_ogrenciad);
            this.groupBox_ogrencibilgi.Controls.Add(this.label_ogrenciad);
            this.groupBox_ogrencibilgi.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.groupBox_ogrencibilgi.Location = new System.Drawing.Point(12, 12);
            this.groupBox_ogrencibilgi.Name = "groupBox_ogrencibilgi";
            this.groupBox_ogrencibilgi.Size = new System.Drawing.Size(406, 200);
            this.groupBox_ogrencibilgi.TabIndex = 0;
            this.groupBox_ogrencibilgi.TabStop = false;
            this.groupBox_ogrencibilgi.Text = "Öğrenci Bilgileri";
            // 
            // label_gunlukharcanan_tl
            // 
            this.label_gunlukharcanan_tl.AutoSize = true;
            this.label_gunlukharcanan_tl.Location = new System.Drawing.Point(370, 169);
            this.label_gunlukharcanan_tl.Name = "label_gunlukharcanan_tl";
            this.label_gunlukharcanan_tl.Size = new System.Drawing.Size(27, 17);
            this.label_gunlukharcanan_tl.TabIndex = 22;
            this.label_gunlukharcanan_tl.Text = "TL";
            // 
            // textBox_gunlukharcanan
            // 
            this.textBox_gunlukharcanan.BackColor = System.Drawing.Color.Red;
            this.textBox_gunlukharcanan.Enabled = false;
            this.textBox_gunlukharcanan.ForeColor = System.Drawing.SystemColors.Window;
            this.textBox_gunlukharcanan.Location = new System.Drawing.Point(237, 166);
            this.textBox_gunlukharcanan.Name = "textBox_gunlukharcanan";
            this.textBox_gunlukharcanan.Size = new System.Drawing.Size(127, 23);
            this.textBox_gunlukharcanan.TabIndex = 21;
            this.textBox_gunlukharcanan.Text = "0";
            // 
            // label_gunlukharcanan
            // 
            this.label_gunlukharcanan.AutoSize = true;
            this.label_gunlukharcanan.Location = new System.Drawing.Point(143, 169);
            this.label_gunlukharcanan.Name = "label_gunlukharcanan";
            this.label_gunlukharcanan.Size = new System.Drawing.Size(88, 17);
            this.label_gunlukharcanan.TabIndex = 20;
            this.label_gunlukharcanan.Text = "Harcanan :";
            // 
            // pictureBox_ogrencifoto
            // 
            this.pictureBox_ogrencifoto.BackColor = System.Drawing.SystemColors.Window;
            this.pictureBox_ogrencifoto.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox_ogrencifoto.Image = global::İstekOkullarıKantinMatik.Properties.Resources.resimyok;
            this.pictureBox_ogrencifoto.Location = new System.Drawing.Point(6, 19);
            this.pictureBox_ogrencifoto.Name = "pictureBox_ogrencifoto";
            this.pictureBox_ogrencifoto.Size = new System.Drawing.Size(109, 167);
            this.pictureBox_ogrencifoto.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox_ogrencifoto.TabIndex = 19;
            this.pictureBox_ogrencifoto.TabStop = false;
            this.pictureBox_ogrencifoto.Click += new System.EventHandler(this.pictureBox_ogrencifoto_Click);
            // 
            // label_karteksibakiye_tl
            // 
            this.label_karteksibakiye_tl.AutoSize = true;
            this.label_karteksibakiye_tl.Location = new System.Drawing.Point(370, 140);
            this.label_karteksibakiye_tl.Name = "label_karteksibakiye_tl";
            this.label_karteksibakiye_tl.Size = new System.Drawing.Size(27, 17);
            this.label_karteksibakiye_tl.TabIndex = 18;
            this.label_karteksibakiye_tl.Text = "TL";
            // 
            // label_kartlimit_tl
            // 
            this.label_kartlimit_tl.AutoSize = true;
            this.label_kartlimit_tl.Location = new System.Drawing.Point(370, 111);
            this.label_kartlimit_tl.Name = "label_kartlimit_tl";
            this.label_kartlimit_tl.Size = new System.Drawing.Size(27, 17);
            this.label_kartlimit_tl.TabIndex = 17;
            this.label_kartlimit_tl.Text = "TL";
            // 
            // label_kartbakiye_tl
            // 
            this.label_kartbakiye_tl.AutoSize = true;
            this.label_kartbakiye_tl.Location = new System.Drawing.Point(370, 82);
            this.label_kartbakiye_tl.Name = "label_kartbakiye_tl";
            this.label_kartbakiye_tl.Size = new System.Drawing.Size(27, 17);
            this.label_kartbakiye_tl.TabIndex = 16;
            this.label_kartbakiye_tl.Text = "TL";
            // 
            // textBox_karteksibakiye
            // 
            this.textBox_karteksibakiye.Enabled = false;
            this.textBox_karteksibakiye.Location = new System.Drawing.Point(237, 137);
            this.textBox_karteksibakiye.Name = "textBox_karteksibakiye";
            this.textBox_karteksibakiye.Size = new System.Drawing.Size(127, 23);
            this.textBox_karteksibakiye.TabIndex = 15;
            this.textBox_karteksibakiye.Text = "0";
            // 
            // label_karteksibakiye
            // 
            this.label_karteksibakiye.AutoSize = true;
            this.label_karteksibakiye.Location = new System.Drawing.Point(130, 140);
            this.label_karteksibakiye.Name = "label_karteksibakiye";
            this.label_karteksibakiye.Size = new System.Drawing.Size(101, 17);
            this.label_karteksibakiye.TabIndex = 14;
            this.label_karteksibakiye.Text = "Eksi Bakiye :";
            // 
            // textBox_kartlimit
            // 
            this.textBox_kartlimit.Enabled = false;
            this.textBox_kartlimit.Location = new System.Drawing.Point(237, 108);
            this.textBox_kartlimit.Name = "textBox_kartlimit";
            this.textBox_kartlimit.Size = new System.Drawing.Size(127, 23);
            this.textBox_kartlimit.TabIndex = 13;
            this.textBox_kartlimit.Text = "0";
            // 
            // label_kartlimit
            // 
            this.label_kartlimit.AutoSize = true;
            this.label_kartlimit.Location = new System.Drawing.Point(123, 111);
            this.label_kartlimit.Name = "label_kartlimit";
            this.label_kartlimit.Size = new System.Drawing.Size(108, 17);
            this.label_kartlimit.TabIndex = 12;
            this.label_kartlimit.Text = "Günlük Limit :";
            // 
            // textBox_kartbakiye
            // 
            this.textBox_kartbakiye.Enabled = false;
            this.textBox_kartbakiye.Location = new System.Drawing.Point(237, 79);
            this.textBox_kartbakiye.Name = "textBox_kartbakiye";
            this.textBox_kartbakiye.Size = new System.Drawing.Size(127, 23);
            this.textBox_kartbakiye.TabIndex = 9;
            this.textBox_kartbakiye.Text = "0";
            // 
            // label_kartbakiye
            // 
            this.label_kartbakiye.AutoSize = true;
            this.label_kartbakiye.Location = new System.Drawing.Point(130, 82);
            this.label_kartbakiye.Name = "label_kartbakiye";
            this.label_kartbakiye.Size = new System.Drawing.Size(101, 17);
            this.label_kartbakiye.TabIndex = 8;
            this.label_kartbakiye.Text = "Kart Bakiye :";
            // 
            // textBox_kartno
            // 
            this.textBox_kartno.Location = new System.Drawing.Point(237, 19);
            this.textBox_kartno.Name = "textBox_kartno";
            this.textBox_kartno.Size = new System.Drawing.Size(160, 23);
            this.textBox_kartno.TabIndex = 1;
            this.textBox_kartno.TabStop = false;
            // 
            // label_kartno
            // 
            this.label_kartno.AutoSize = true;
            this.label_kartno.Location = new System.Drawing.Point(158, 22);
            this.label_kartno.Name = "label_kartno";
            this.label_kartno.Size = new System.Drawing.Size(73, 17);
            this.label_kartno.TabIndex = 6;
            this.label_kartno.Text = "Kart No :";
            this.label_kartno.Click += new System.EventHandler(this.label_kartno_Click);
            // 
            // textBox_ogrenciad
            // 
            this.textBox_ogrenciad.Enabled = false;
            this.textBox_ogrenciad.Location = new System.Drawing.Point(237, 50);
            this.textBox_ogrenciad.Name = "textBox_ogrenciad";
            this.textBox_ogrenciad.Size = new System.Drawing.Size(160, 23);
            this.textBox_ogrenciad.TabIndex = 1;
            // 
            // label_ogrenciad
            // 
            this.label_ogrenciad.AutoSize = true;
            this.label_ogrenciad.Location = new System.Drawing.Point(144, 53);
            this.label_ogrenciad.Name = "label_ogrenciad";
            this.label_ogrenciad.Size = new System.Drawing.Size(87, 17);
            this.label_ogrenciad.TabIndex = 0;
            this.label_ogrenciad.Text = "Ad Soyad :";
            // 
            // groupBox_siparis
            // 
            this.groupBox_siparis.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox_siparis.Controls.Add(this.dataGridView_siparis);
            this.groupBox_siparis.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.groupBox_siparis.Location = new System.Drawing.Point(424, 12);
            this.groupBox_siparis.Name = "groupBox_siparis";
            this.groupBox_siparis.Size = new System.Drawing.Size(224, 200);
            this.groupBox_siparis.TabIndex = 1;
            this.groupBox_siparis.TabStop = false;
            this.groupBox_siparis.Text = "Öğrenci Siparişler";
            // 
            // dataGridView_siparis
            // 
            this.dataGridView_siparis.AllowDrop = true;
            this.dataGridView_siparis.AllowUserToAddRows = false;
            this.dataGridView_siparis.AllowUserToDeleteRows = false;
            this.dataGridView_siparis.AllowUserToOrderColumns = true;
            this.dataGridView_siparis.AllowUserToResizeRows = false;
            this.dataGridView_siparis.BackgroundColor = System.Drawing.SystemColors.ButtonHighlight;
            this.dataGridView_siparis.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridView_siparis.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView_siparis.Location = new System.Drawing.Point(3, 19);
            this.dataGridView_siparis.MultiSelect = false;
            this.dataGridView_siparis.Name = "dataGridView_siparis";
            this.dataGridView_siparis.ReadOnly = true;
            this.dataGridView_siparis.RowHeadersVisible = false;
            this.dataGridView_siparis.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView_siparis.Size = new System.Drawing.Size(218, 178);
            this.dataGridView_siparis.TabIndex = 12;
            // 
            // groupBox_siparisdetay
            // 
            this.groupBox_siparisdetay.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox_siparisdetay.Controls.Add(this.dataGridView_hesap);
            this.groupBox_siparisdetay.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.groupBox_siparisdetay.Location = new System.Drawing.Point(552, 352);
            this.groupBox_siparisdetay.Name = "groupBox_siparisdetay";
            this.groupBox_siparisdetay.Size = new System.Drawing.Size(300, 228);
            this.groupBox_siparisdetay.TabIndex = 2;
            this.groupBox_siparisdetay.TabStop = false;
            this.groupBox_siparisdetay.Text = "Sipariş Liste";
            // 
            // dataGridView_hesap
            // 
            this.dataGridView_hesap.AllowDrop = true;
            this.dataGridView_hesap.AllowUserToAddRows = false;
            this.dataGridView_hesap.AllowUserToDeleteRows = false;
            this.dataGridView_hesap.AllowUserToOrderColumns = true;
            this.dataGridView_hesap.AllowUserToResizeRows = false;
            this.dataGridView_hesap.BackgroundColor = System.Drawing.SystemColors.ButtonHighlight;
            this.dataGridView_hesap.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridView_hesap.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView_hesap.Location = new System.Drawing.Point(3, 19);
            this.dataGridView_hesap.MultiSelect = false;
            this.dataGridView_hesap.Name = "dataGridView_hesap";
            this.dataGridView_hesap.ReadOnly = true;
            this.dataGridView_hesap.RowHeadersVisible = false;
            this.dataGridView_hesap.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView_hesap.Size = new System.Drawing.Size(294, 206);
            this.dataGridView_hesap.TabIndex = 13;
            this.dataGridView_hesap.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridView_hesap_CellMouseClick);
            // 
            // groupBox_urundetay
            // 
            this.groupBox_urundetay.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox_urundetay.Controls.Add(this.button_barkod);
            this.groupBox_urundetay.Controls.Add(this.textBox_barkod);
            this.groupBox_urundetay.Controls.Add(this.label_barkod);
            this.groupBox_urundetay.Controls.Add(this.button_ikram);
            this.groupBox_urundetay.Controls.Add(this.panel_adet);
            this.groupBox_urundetay.Controls.Add(this.listView_urun);
            this.groupBox_urundetay.Controls.Add(this.listView_kategori);
            this.groupBox_urundetay.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.groupBox_urundetay.Location = new System.Drawing.Point(12, 218);
            this.groupBox_urundetay.Name = "groupBox_urundetay";
            this.groupBox_urundetay.Size = new System.Drawing.Size(534, 362);
            this.groupBox_urundetay.TabIndex = 3;
            this.groupBox_urundetay.TabStop = false;
            this.groupBox_urundetay.Text = "Ürün Havuzu";
            // 
            // button_barkod
            // 
            this.button_barkod.Location = new System.Drawing.Point(257, 220);
            this.button_barkod.Name = "button_barkod";
            this.button_barkod.Size = new System.Drawing.Size(149, 23);
            this.button_barkod.TabIndex = 6;
            this.button_barkod.Text = "Barkoddan Bul";
            this.button_barkod.UseVisualStyleBackColor = true;
            this.button_barkod.Click += new System.EventHandler(this.button_barkod_Click);
            // 
            // textBox_barkod
            // 
            this.textBox_barkod.Location = new System.Drawing.Point(120, 220);
            this.textBox_barkod.Name = "textBox_barkod";
            this.textBox_barkod.Size = new System.Drawing.Size(131, 23);
            this.textBox_barkod.TabIndex = 5;
            this.textBox_barkod.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_barkod_KeyDown);
            // 
            // label_barkod
            // 
            this.label_barkod.AutoSize = true;
            this.label_barkod.Location = new System.Drawing.Point(5, 223);
            this.label_barkod.Name = "label_barkod";
            this.label_barkod.Size = new System.Drawing.Size(109, 17);
            this.label_barkod.TabIndex = 4;
            this.label_barkod.Text = "Ürün Barkod :";
            // 
            // button_ikram
            // 
            this.button_ikram.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_ikram.BackColor = System.Drawing.SystemColors.Control;
            this.button_ikram.Location = new System.Drawing.Point(412, 22);
            this.button_ikram.Name = "button_ikram";
            this.button_ikram.Size = new System.Drawing.Size(116, 50);
            this.button_ikram.TabIndex = 3;
            this.button_ikram.TabStop = false;
            this.button_ikram.Text = "İKRAM";
            this.button_ikram.UseVisualStyleBackColor = false;
            this.button_ikram.Click += new System.EventHandler(this.button_ikram_Click);
            // 
            // panel_adet
            // 
            this.panel_adet.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel_adet.Location = new System.Drawing.Point(6, 22);
            this.panel_adet.Name = "panel_adet";
            this.panel_adet.Size = new System.Drawing.Size(400, 50);
            this.panel_adet.TabIndex = 2;
            // 
            // listView_urun
            // 
            this.listView_urun.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listView_urun.HideSelection = false;
            this.listView_urun.LargeImageList = this.ımageList;
            this.listView_urun.Location = new System.Drawing.Point(6, 249);
            this.listView_urun.Name = "listView_urun";
            this.listView_urun.Size = new System.Drawing.Size(522, 107);
            this.listView_urun.SmallImageList = this.ımageList;
            this.listView_urun.TabIndex = 1;
            this.listView_urun.UseCompatibleStateImageBehavior = false;
            this.listView_urun.SelectedIndexChanged += new System.EventHandler(this.listView_urun_SelectedIndexChanged);
            this.listView_urun.MouseClick += new System.Windows.Forms.MouseEventHandler(this.listView_urun_MouseClick);
            // 
            // ımageList
            // 
            this.ımageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ımageList.ImageStream")));
            this.ımageList.TransparentColor = System.Drawing.Color.Transparent;
            this.ımageList.Images.SetKeyName(0, "resimyok.png");
            this.ımageList.Images.SetKeyName(1, "onay.png");
            this.ımageList.Images.SetKeyName(2, "iptal.png");
            // 
            // listView_kategori
            // 
            this.listView_kategori.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listView_kategori.HideSelection = false;
            this.listView_kategori.LargeImageList = this.ımageList;
            this.listView_kategori.Location = new System.Drawing.Point(6, 78);
            this.listView_kategori.Name = "listView_kategori";
            this.listView_kategori.Size = new System.Drawing.Size(522, 136);
            this.listView_kategori.SmallImageList = this.ımageList;
            this.listView_kategori.TabIndex = 0;
            this.listView_kategori.UseCompatibleStateImageBehavior = false;
            this.listView_kategori.View = System.Windows.Forms.View.List;
            this.listView_kategori.SelectedIndexChanged += new System.EventHandler(this.listView_kategori_SelectedIndexChanged);
            // 
            // groupBox_hesapdetay
            // 
            this.groupBox_hesapdetay.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox_hesapdetay.Controls.Add(this.button_iptal);
            this.groupBox_hesapdetay.Controls.Add(this.button_onay);
            this.groupBox_hesapdetay.Controls.Add(this.label_tutar_tl);
            this.groupBox_hesapdetay.Controls.Add(this.label_kalanbakiye_tl);
            this.groupBox_hesapdetay.Controls.Add(this.textBox_kalanbakiye);
            this.groupBox_hesapdetay.Controls.Add(this.label_kalanbakiye);
            this.groupBox_hesapdetay.Controls.Add(this.textBox_tutar);
            this.groupBox_hesapdetay.Controls.Add(this.label_tutar);
            this.groupBox_hesapdetay.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.groupBox_hesapdetay.Location = new System.Drawing.Point(552, 218);
            this.groupBox_hesapdetay.Name = "groupBox_hesapdetay";
            this.groupBox_hesapdetay.Size = new System.Drawing.Size(297, 128);
            this.groupBox_hesapdetay.TabIndex = 4;
            this.groupBox_hesapdetay.TabStop = false;
            this.groupBox_hesapdetay.Text = "Hesap";
            // 
            // button_iptal
            // 
            this.button_iptal.Location = new System.Drawing.Point(6, 78);
            this.button_iptal.Name = "button_iptal";
            this.button_iptal.Size = new System.Drawing.Size(140, 44);
            this.button_iptal.TabIndex = 22;
            this.button_iptal.Text = "İPTAL";
            this.button_iptal.UseVisualStyleBackColor = true;
            this.button_iptal.Click += new System.EventHandler(this.button_iptal_Click);
            // 
            // button_onay
            // 
            this.button_onay.Location = new System.Drawing.Point(151, 78);
            this.button_onay.Name = "button_onay";
            this.button_onay.Size = new System.Drawing.Size(140, 44);
            this.button_onay.TabIndex = 21;
            this.button_onay.Text = "ONAY";
            this.button_onay.UseVisualStyleBackColor = true;
            this.button_onay.Click += new System.EventHandler(this.button_onay_Click);
            // 
            // label_tutar_tl
            // 
            this.label_tutar_tl.AutoSize = true;
            this.label_tutar_tl.Location = new System.Drawing.Point(264, 51);
            this.label_tutar_tl.Name = "label_tutar_tl";
            this.label_tutar_tl.Size = new System.Drawing.Size(27, 17);
            this.label_tutar_tl.TabIndex = 20;
            this.label_tutar_tl.Text = "TL";
            // 
            // label_kalanbakiye_tl
            // 
            this.label_kalanbakiye_tl.AutoSize = true;
            this.label_kalanbakiye_tl.Location = new System.Drawing.Point(264, 22);
            this.label_kalanbakiye_tl.Name = "label_kalanbakiye_tl";
            this.label_kalanbakiye_tl.Size = new System.Drawing.Size(27, 17);
            this.label_kalanbakiye_tl.TabIndex = 19;
            this.label_kalanbakiye_tl.Text = "TL";
            // 
            // textBox_kalanbakiye
            // 
            this.textBox_kalanbakiye.Enabled = false;
            this.textBox_kalanbakiye.Location = new System.Drawing.Point(127, 19);
            this.textBox_kalanbakiye.Name = "textBox_kalanbakiye";
            this.textBox_kalanbakiye.Size = new System.Drawing.Size(131, 23);
            this.textBox_kalanbakiye.TabIndex = 3;
            this.textBox_kalanbakiye.Text = "0";
            // 
            // label_kalanbakiye
            // 
            this.label_kalanbakiye.AutoSize = true;
            this.label_kalanbakiye.Location = new System.Drawing.Point(6, 22);
            this.label_kalanbakiye.Name = "label_kalanbakiye";
            this.label_kalanbakiye.Size = new System.Drawing.Size(122, 17);
            this.label_kalanbakiye.TabIndex = 2;
            this.label_kalanbakiye.Text = "Günlük Bakiye :";
            // 
            // textBox_tutar
            // 
            this.textBox_tutar.Enabled = false;
            this.textBox_tutar.Location = new System.Drawing.Point(127, 48);
            this.textBox_tutar.Name = "textBox_tutar";
            this.textBox_tutar.Size = new System.Drawing.Size(131, 23);
            this.textBox_tutar.TabIndex = 1;
            this.textBox_tutar.Text = "0";
            // 
            // label_tutar
            // 
            this.label_tutar.AutoSize = true;
            this.label_tutar.Location = new System.Drawing.Point(6, 51);
            this.label_tutar.Name = "label_tutar";
            this.label_tutar.Size = new System.Drawing.Size(115, 17);
            this.label_tutar.TabIndex = 0;
            this.label_tutar.Text = "Toplam Tutar :";
            // 
            // groupBox_yukle
            // 
            this.groupBox_yukle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox_yukle.Controls.Add(this.label_yukle_tl);
            this.groupBox_yukle.Controls.Add(this.button_yukle);
            this.groupBox_yukle.Controls.Add(this.textBox_yukle);
            this.groupBox_yukle.Controls.Add(this.label_yukle);
            this.groupBox_yukle.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.groupBox_yukle.Location = new System.Drawing.Point(654, 12);
            this.groupBox_yukle.Name = "groupBox_yukle";
            this.groupBox_yukle.Size = new System.Drawing.Size(195, 200);
            this.groupBox_yukle.TabIndex = 5;
            this.groupBox_yukle.TabStop = false;
            this.groupBox_yukle.Text = "Bakiye Yükle";
            // 
            // label_yukle_tl
            // 
            this.label_yukle_tl.AutoSize = true;
            this.label_yukle_tl.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_yukle_tl.Location = new System.Drawing.Point(156, 58);
            this.label_yukle_tl.Name = "label_yukle_tl";
            this.label_yukle_tl.Size = new System.Drawing.Size(29, 20);
            this.label_yukle_tl.TabIndex = 3;
            this.label_yukle_tl.Text = "TL";
            // 
            // button_yukle
            // 
            this.button_yukle.Font = new System.Drawing.Font("Microsoft Sans Serif", 25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_yukle.Location = new System.Drawing.Point(6, 87);
            this.button_yukle.Name = "button_yukle";
            this.button_yukle.Size = new System.Drawing.Size(179, 102);
            this.button_yukle.TabIndex = 2;
            this.button_yukle.Text = "YÜKLE";
            this.button_yukle.UseVisualStyleBackColor = true;
            this.button_yukle.Click += new System.EventHandler(this.button_yukle_Click);
            // 
            // textBox_yukle
            // 
            this.textBox_yukle.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBox_yukle.Location = new System.Drawing.Point(10, 55);
            this.textBox_yukle.Name = "textBox_yukle";
            this.textBox_yukle.Size = new System.Drawing.Size(140, 26);
            this.textBox_yukle.TabIndex = 1;
            // 
            // label_yukle
            // 
            this.label_yukle.AutoSize = true;
            this.label_yukle.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_yukle.Location = new System.Drawing.Point(6, 32);
            this.label_yukle.Name = "label_yukle";
            this.label_yukle.Size = new System.Drawing.Size(160, 20);
            this.label_yukle.TabIndex = 0;
            this.label_yukle.Text = "Yüklenecek Bakiye";
            // 
            // Form_Siparis
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(864, 592);
            this.Controls.Add(this.groupBox_yukle);
            this.Controls.Add(this.groupBox_hesapdetay);
            this.Controls.Add(this.groupBox_urundetay);
            this.Controls.Add(this.groupBox_siparisdetay);
            this.Controls.Add(this.groupBox_siparis);
            this.Controls.Add(this.groupBox_ogrencibilgi);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "Form_Siparis";
            this.Text = "Sipariş Ekranı";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form_Siparis_FormClosing);
            this.Load += new System.EventHandler(this.Form_Siparis_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form_Siparis_KeyDown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Form_Siparis_KeyPress);
            this.groupBox_ogrencibilgi.ResumeLayout(false);
            this.groupBox_ogrencibilgi.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_ogrencifoto)).EndInit();
            this.groupBox_siparis.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_siparis)).EndInit();
            this.groupBox_siparisdetay.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_hesap)).EndInit();
            this.groupBox_urundetay.ResumeLayout(false);
            this.groupBox_urundetay.PerformLayout();
            this.groupBox_hesapdetay.ResumeLayout(false);
            this.groupBox_hesapdetay.PerformLayout();
            this.groupBox_yukle.ResumeLayout(false);
            this.groupBox_yukle.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.GroupBox groupBox_ogrencibilgi;
        private System.Windows.Forms.TextBox textBox_karteksibakiye;
        private System.Windows.Forms.Label label_karteksibakiye;
        private System.Windows.Forms.TextBox textBox_kartlimit;
        private System.Windows.Forms.Label label_kartlimit;
        private System.Windows.Forms.TextBox textBox_kartbakiye;
        private System.Windows.Forms.Label label_kartbakiye;
        private System.Windows.Forms.TextBox textBox_kartno;
        private System.Windows.Forms.Label label_kartno;
        private System.Windows.Forms.TextBox textBox_ogrenciad;
        private System.Windows.Forms.Label label_ogrenciad;
        private System.Windows.Forms.Label label_karteksibakiye_tl;
        private System.Windows.Forms.Label label_kartlimit_tl;
        private System.Windows.Forms.Label label_kartbakiye_tl;
        private System.Windows.Forms.GroupBox groupBox_siparis;
        private System.Windows.Forms.DataGridView dataGridView_siparis;
        private System.Windows.Forms.PictureBox pictureBox_ogrencifoto;
        private System.Windows.Forms.GroupBox groupBox_siparisdetay;
        private System.Windows.Forms.GroupBox groupBox_urundetay;
        private System.Windows.Forms.Panel panel_adet;
        private System.Windows.Forms.ListView listView_urun;
        private System.Windows.Forms.ListView listView_kategori;
        private System.Windows.Forms.DataGridView dataGridView_hesap;
        private System.Windows.Forms.GroupBox groupBox_hesapdetay;
        private System.Windows.Forms.ImageList ımageList;
        private System.Windows.Forms.Button button_ikram;
        private System.Windows.Forms.Button button_iptal;
        private System.Windows.Forms.Button button_onay;
        private System.Windows.Forms.Label label_tutar_tl;
        private System.Windows.Forms.Label label_kalanbakiye_tl;
        private System.Windows.Forms.TextBox textBox_kalanbakiye;
        private System.Windows.Forms.Label label_kalanbakiye;
        private System.Windows.Forms.TextBox textBox_tutar;
        private System.Windows.Forms.Label label_tutar;
        private System.Windows.Forms.Button button_barkod;
        private System.Windows.Forms.TextBox textBox_barkod;
        private System.Windows.Forms.Label label_barkod;
        private System.Windows.Forms.GroupBox groupBox_yukle;
        private System.Windows.Forms.Label label_yukle_tl;
        private System.Windows.Forms.Button button_yukle;
        private System.Windows.Forms.TextBox textBox_yukle;
        private System.Windows.Forms.Label label_yukle;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Label label_gunlukharcanan_tl;
        private System.Windows.Forms.TextBox textBox_gunlukharcanan;
        private System.Windows.Forms.Label label_gunlukharcanan;
    }
}
