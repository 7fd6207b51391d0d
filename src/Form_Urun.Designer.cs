namespace İstekOkullarıKantinMatik
{
    partial class Form_Urun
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_Urun));
            this.groupBox_kategori = new System.Windows.Forms.GroupBox();
            this.textBox_kategorisira = new System.Windows.Forms.TextBox();
            this.label_kategorisira = new System.Windows.Forms.Label();
            this.label_kategorifoto = new System.Windows.Forms.Label();
            this.pictureBox_kategorifoto = new System.Windows.Forms.PictureBox();
            this.button_kategorikaydet = new System.Windows.Forms.Button();
            this.textBox_kategoriad = new System.Windows.Forms.TextBox();
            this.listView_kategori = new System.Windows.Forms.ListView();
            this.ımageList = new System.Windows.Forms.ImageList(this.components);
            this.label_kategoriad = new System.Windows.Forms.Label();
            this.groupBox_urun = new System.Windows.Forms.GroupBox();
            this.comboBox_kategoriid = new System.Windows.Forms.ComboBox();
            this.label_kategoriid = new System.Windows.Forms.Label();
            this.textBox_urunsira = new System.Windows.Forms.TextBox();
            this.label_urunsira = new System.Windows.Forms.Label();
            this.listView_urun = new System.Windows.Forms.ListView();
            this.textBox_urunfiyat = new System.Windows.Forms.TextBox();
            this.label_urunfiyat = new System.Windows.Forms.Label();
            this.textBox_urunbarkod = new System.Windows.Forms.TextBox();
            this.label_urunbarkod = new System.Windows.Forms.Label();
            this.label_urunfoto = new System.Windows.Forms.Label();
            this.pictureBox_urunfoto = new System.Windows.Forms.PictureBox();
            this.button_urunkaydet = new System.Windows.Forms.Button();
            this.textBox_urunad = new System.Windows.Forms.TextBox();
            this.label_urunad = new System.Windows.Forms.Label();
            this.openFileDialog_kategori = new System.Windows.Forms.OpenFileDialog();
            this.openFileDialog_urun = new System.Windows.Forms.OpenFileDialog();
            this.groupBox_kategori.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_kategorifoto)).BeginInit();
            this.groupBox_urun.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_urunfoto)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox_kategori
            // 
            this.groupBox_kategori.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox_kategori.Controls.Add(this.textBox_kategorisira);
            this.groupBox_kategori.Controls.Add(this.label_kategorisira);
            this.groupBox_kategori.Controls.Add(this.label_kategorifoto);
            this.groupBox_kategori.Controls.Add(this.pictureBox_kategorifoto);
            this.groupBox_kategori.Controls.Add(this.button_kategorikaydet);
            this.groupBox_kategori.Controls.Add(this.textBox_kategoriad);
            this.groupBox_kategori.Controls.Add(this.listView_kategori);
            this.groupBox_kategori.Controls.Add(this.label_kategoriad);
            this.groupBox_kategori.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.groupBox_kategori.Location = new System.Drawing.Point(13, 14);
            this.groupBox_kategori.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.groupBox_kategori.Name = "groupBox_kategori";
            this.groupBox_kategori.Padding = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.groupBox_kategori.Size = new System.Drawing.Size(765, 283);
            this.groupBox_kategori.TabIndex = 0;
            this.groupBox_kategori.TabStop = false;
            this.groupBox_kategori.Text = "Kategori İşlemleri";
            // 
            // textBox_kategorisira
            // 
            this.textBox_kategorisira.Location = new System.Drawing.Point(61, 53);
            this.textBox_kategorisira.Name = "textBox_kategorisira";
            this.textBox_kategorisira.Size = new System.Drawing.Size(127, 23);
            this.textBox_kategorisira.TabIndex = 16;
            // 
            // label_kategorisira
            // 
            this.label_kategorisira.AutoSize = true;
            this.label_kategorisira.Location = new System.Drawing.Point(8, 56);
            this.label_kategorisira.Name = "label_kategorisira";
            this.label_kategorisira.Size = new System.Drawing.Size(47, 17);
            this.label_kategorisira.TabIndex = 15;
            this.label_kategorisira.Text = "Sıra :";
            // 
            // label_kategorifoto
            // 
            this.label_kategorifoto.AutoSize = true;
            this.label_kategorifoto.Location = new System.Drawing.Point(8, 82);
            this.label_kategorifoto.Name = "label_kategorifoto";
            this.label_kategorifoto.Size = new System.Drawing.Size(50, 17);
            this.label_kategorifoto.TabIndex = 14;
            this.label_kategorifoto.Text = "Foto :";
            // 
            // pictureBox_kategorifoto
            // 
            this.pictureBox_kategorifoto.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox_kategorifoto.Image = global::İstekOkullarıKantinMatik.Properties.Resources.resimyok;
            this.pictureBox_kategorifoto.Location = new System.Drawing.Point(64, 82);
            this.pictureBox_kategorifoto.Name = "pictureBox_kategorifoto";
            this.pictureBox_kategorifoto.Size = new System.Drawing.Size(124, 124);
            this.pictureBox_kategorifoto.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox_kategorifoto.TabIndex = 11;
            this.pictureBox_kategorifoto.TabStop = false;
            this.pictureBox_kategorifoto.Click += new System.EventHandler(this.pictureBox_kategorifoto_Click);
            // 
            // button_kategorikaydet
            // 
            this.button_kategorikaydet.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.button_kategorikaydet.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_kategorikaydet.Location = new System.Drawing.Point(7, 212);
            this.button_kategorikaydet.Name = "button_kategorikaydet";
            this.button_kategorikaydet.Size = new System.Drawing.Size(181, 63);
            this.button_kategorikaydet.TabIndex = 13;
            this.button_kategorikaydet.Text = "KAYDET";
            this.button_kategorikaydet.UseVisualStyleBackColor = true;
            this.button_kategorikaydet.Click += new System.EventHandler(this.button_kategorikaydet_Click);
            // 
            // textBox_kategoriad
            // 
            this.textBox_kategoriad.Location = new System.Drawing.Point(51, 24);
            this.textBox_kategoriad.Name = "textBox_kategoriad";
            this.textBox_kategoriad.Size = new System.Drawing.Size(137, 23);
            this.textBox_kategoriad.TabIndex = 9;
            this.textBox_kategoriad.TextChanged += new System.EventHandler(this.textBox_kategoriad_TextChanged);
            // 
            // listView_kategori
            // 
            this.listView_kategori.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listView_kategori.LargeImageList = this.ımageList;
            this.listView_kategori.Location = new System.Drawing.Point(194, 24);
            this.listView_kategori.Name = "listView_kategori";
            this.listView_kategori.Size = new System.Drawing.Size(564, 251);
            this.listView_kategori.SmallImageList = this.ımageList;
            this.listView_kategori.TabIndex = 0;
            this.listView_kategori.UseCompatibleStateImageBehavior = false;
            this.listView_kategori.SelectedIndexChanged += new System.EventHandler(this.listView_kategori_SelectedIndexChanged);
            // 
            // ımageList
            // 
            this.ımageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ımageList.ImageStream")));
            this.ımageList.TransparentColor = System.Drawing.Color.Transparent;
            this.ımageList.Images.SetKeyName(0, "ekle.png");
            this.ımageList.Images.SetKeyName(1, "sil.png");
            this.ımageList.Images.SetKeyName(2, "resimyok.png");
            // 
            // label_kategoriad
            // 
            this.label_kategoriad.AutoSize = true;
            this.label_kategoriad.Location = new System.Drawing.Point(8, 27);
            this.label_kategoriad.Name = "label_kategoriad";
            this.label_kategoriad.Size = new System.Drawing.Size(37, 17);
            this.label_kategoriad.TabIndex = 8;
            this.label_kategoriad.Text = "Ad :";
            // 
            // groupBox_urun
            // 
            this.groupBox_urun.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox_urun.Controls.Add(this.comboBox_kategoriid);
            this.groupBox_urun.Controls.Add(this.label_kategoriid);
            this.groupBox_urun.Controls.Add(this.textBox_urunsira);
            this.groupBox_urun.Controls.Add(this.label_urunsira);
            this.groupBox_urun.Controls.Add(this.listView_urun);
            this.groupBox_urun.Controls.Add(this.textBox_urunfiyat);
            this.groupBox_urun.Controls.Add(this.label_urunfiyat);
            this.groupBox_urun.Controls.Add(this.textBox_urunbarkod);
            this.groupBox_urun.Controls.Add(this.label_urunbarkod);
            this.groupBox_urun.Controls.Add(this.label_urunfoto);
            this.groupBox_urun.Controls.Add(this.pictureBox_urunfoto);
            this.groupBox_urun.Controls.Add(this.button_urunkaydet);
            this.groupBox_urun.Controls.Add(this.textBox_urunad);
            this.groupBox_urun.Controls.Add(this.label_urunad);
            this.groupBox_urun.Enabled = false;
            this.groupBox_urun.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.groupBox_urun.Location = new System.Drawing.Point(13, 307);
            this.groupBox_urun.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.groupBox_urun.Name = "groupBox_urun";
            this.groupBox_urun.Padding = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.groupBox_urun.Size = new System.Drawing.Size(765, 396);
            this.groupBox_urun.TabIndex = 1;
            this.groupBox_urun.TabStop = false;
            this.groupBox_urun.Text = "Ürün İşlemleri";
            // 
            // comboBox_kategoriid
            // 
            this.comboBox_kategoriid.FormattingEnabled = true;
            this.comboBox_kategoriid.Location = new System.Drawing.Point(93, 24);
            this.comboBox_kategoriid.Name = "comboBox_kategoriid";
            this.comboBox_kategoriid.Size = new System.Drawing.Size(95, 24);
            this.comboBox_kategoriid.TabIndex = 28;
            // 
            // label_kategoriid
            // 
            this.label_kategoriid.AutoSize = true;
            this.label_kategoriid.Location = new System.Drawing.Point(8, 27);
            this.label_kategoriid.Name = "label_kategoriid";
            this.label_kategoriid.Size = new System.Drawing.Size(79, 17);
            this.label_kategoriid.TabIndex = 27;
            this.label_kategoriid.Text = "Kategori :";
            // 
            // textBox_urunsira
            // 
            this.textBox_urunsira.Location = new System.Drawing.Point(61, 82);
            this.textBox_urunsira.Name = "textBox_urunsira";
            this.textBox_urunsira.Size = new System.Drawing.Size(127, 23);
            this.textBox_urunsira.TabIndex = 26;
            // 
            // label_urunsira
            // 
            this.label_urunsira.AutoSize = true;
            this.label_urunsira.Location = new System.Drawing.Point(8, 85);
            this.label_urunsira.Name = "label_urunsira";
            this.label_urunsira.Size = new System.Drawing.Size(47, 17);
            this.label_urunsira.TabIndex = 25;
            this.label_urunsira.Text = "Sıra :";
            // 
            // listView_urun
            // 
            this.listView_urun.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listView_urun.LargeImageList = this.ımageList;
            this.listView_urun.Location = new System.Drawing.Point(194, 24);
            this.listView_urun.Name = "listView_urun";
            this.listView_urun.Size = new System.Drawing.Size(564, 362);
            this.listView_urun.SmallImageList = this.ımageList;
            this.listView_urun.TabIndex = 24;
            this.listView_urun.UseCompatibleStateImageBehavior = false;
            this.listView_urun.SelectedIndexChanged += new System.EventHandler(this.listView_urun_SelectedIndexChanged);
            // 
            // textBox_urunfiyat
            // 
            this.textBox_urunfiyat.Location = new System.Drawing.Point(67, 140);
            this.textBox_urunfiyat.Name = "textBox_urunfiyat";
            this.textBox_urunfiyat.Size = new System.Drawing.Size(121, 23);
            this.textBox_urunfiyat.TabIndex = 23;
            // 
            // label_urunfiyat
            // 
            this.label_urunfiyat.AutoSize = true;
            this.label_urunfiyat.Location = new System.Drawing.Point(8, 143);
            this.label_urunfiyat.Name = "label_urunfiyat";
            this.label_urunfiyat.Size = new System.Drawing.Size(53, 17);
            this.label_urunfiyat.TabIndex = 22;
            this.label_urunfiyat.Text = "Fiyat :";
            // 
            // textBox_urunbarkod
            // 
            this.textBox_urunbarkod.Location = new System.Drawing.Point(83, 53);
            this.textBox_urunbarkod.Name = "textBox_urunbarkod";
            this.textBox_urunbarkod.Size = new System.Drawing.Size(105, 23);
            this.textBox_urunbarkod.TabIndex = 21;
            this.textBox_urunbarkod.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_urunbarkod_KeyDown);
            // 
            // label_urunbarkod
            // 
            this.label_urunbarkod.AutoSize = true;
            this.label_urunbarkod.Location = new System.Drawing.Point(8, 56);
            this.label_urunbarkod.Name = "label_urunbarkod";
            this.label_urunbarkod.Size = new System.Drawing.Size(69, 17);
            this.label_urunbarkod.TabIndex = 20;
            this.label_urunbarkod.Text = "Barkod :";
            // 
            // label_urunfoto
            // 
            this.label_urunfoto.AutoSize = true;
            this.label_urunfoto.Location = new System.Drawing.Point(8, 169);
            this.label_urunfoto.Name = "label_urunfoto";
            this.label_urunfoto.Size = new System.Drawing.Size(50, 17);
            this.label_urunfoto.TabIndex = 19;
            this.label_urunfoto.Text = "Foto :";
            // 
            // pictureBox_urunfoto
            // 
            this.pictureBox_urunfoto.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox_urunfoto.Image = global::İstekOkullarıKantinMatik.Properties.Resources.resimyok;
            this.pictureBox_urunfoto.Location = new System.Drawing.Point(64, 169);
            this.pictureBox_urunfoto.Name = "pictureBox_urunfoto";
            this.pictureBox_urunfoto.Size = new System.Drawing.Size(124, 124);
            this.pictureBox_urunfoto.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox_urunfoto.TabIndex = 17;
            this.pictureBox_urunfoto.TabStop = false;
            this.pictureBox_urunfoto.Click += new System.EventHandler(this.pictureBox_urunfoto_Click);
            // 
            // button_urunkaydet
            // 
            this.button_urunkaydet.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.button_urunkaydet.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_urunkaydet.Location = new System.Drawing.Point(7, 323);
            this.button_urunkaydet.Name = "button_urunkaydet";
            this.button_urunkaydet.Size = new System.Drawing.Size(181, 63);
            this.button_urunkaydet.TabIndex = 18;
            this.button_urunkaydet.Text = "KAYDET";
            this.button_urunkaydet.UseVisualStyleBackColor = true;
            this.button_urunkaydet.Click += new System.EventHandler(this.button_urunkaydet_Click);
            // 
            // textBox_urunad
            // 
            this.textBox_urunad.Location = new System.Drawing.Point(51, 111);
            this.textBox_urunad.Name = "textBox_urunad";
            this.textBox_urunad.Size = new System.Drawing.Size(137, 23);
            this.textBox_urunad.TabIndex = 16;
            this.textBox_urunad.TextChanged += new System.EventHandler(this.textBox_urunad_TextChanged);
            // 
            // label_urunad
            // 
            this.label_urunad.AutoSize = true;
            this.label_urunad.Location = new System.Drawing.Point(8, 114);
            this.label_urunad.Name = "label_urunad";
            this.label_urunad.Size = new System.Drawing.Size(37, 17);
            this.label_urunad.TabIndex = 15;
            this.label_urunad.Text = "Ad :";
            // 
            // openFileDialog_kategori
            // 
            this.openFileDialog_kategori.FileName = "openFileDialog_kategori";
            this.openFileDialog_kategori.Filter = "Resim Dosyası |*.jpg;*.jpeg;*.png";
            this.openFileDialog_kategori.FileOk += new System.ComponentModel.CancelEventHandler(this.openFileDialog_kategori_FileOk);
            // 
            // openFileDialog_urun
            // 
            this.openFileDialog_urun.FileName = "openFileDialog_urun";
            this.openFileDialog_urun.Filter = "Resim Dosyası |*.jpg;*.jpeg;*.png";
            this.openFileDialog_urun.FileOk += new System.ComponentModel.CancelEventHandler(this.openFileDialog_urun_FileOk);
            // 
            // Form_Urun
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(791, 710);
            this.Controls.Add(this.groupBox_urun);
            this.Controls.Add(this.groupBox_kategori);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "Form_Urun";
            this.Text = "Ürün Ekranı";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.Form_Urun_Load);
            this.groupBox_kategori.ResumeLayout(false);
            this.groupBox_kategori.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_kategorifoto)).EndInit();
            this.groupBox_urun.ResumeLayout(false);
            this.groupBox_urun.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_urunfoto)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox_kategori;
        private System.Windows.Forms.GroupBox groupBox_urun;
        private System.Windows.Forms.ListView listView_kategori;
        private System.Windows.Forms.Label label_kategorifoto;
        private System.Windows.Forms.PictureBox pictureBox_kategorifoto;
        private System.Windows.Forms.Button button_kategorikaydet;
        private System.Windows.Forms.TextBox textBox_kategoriad;
        private System.Windows.Forms.Label label_kategoriad;
        private System.Windows.Forms.TextBox textBox_urunfiyat;
        private System.Windows.Forms.Label label_urunfiyat;
        private System.Windows.Forms.TextBox textBox_urunbarkod;
        private System.Windows.Forms.Label label_urunbarkod;
        private System.Windows.Forms.Label label_urunfoto;
        private System.Windows.Forms.PictureBox pictureBox_urunfoto;
        private System.Windows.Forms.Button button_urunkaydet;
        private System.Windows.Forms.TextBox textBox_urunad;
        private System.Windows.Forms.Label label_urunad;
        private System.Windows.Forms.ListView listView_urun;
        private System.Windows.Forms.OpenFileDialog openFileDialog_kategori;
        private System.Windows.Forms.OpenFileDialog openFileDialog_urun;
        private System.Windows.Forms.ImageList ımageList;
        private System.Windows.Forms.TextBox textBox_kategorisira;
        private System.Windows.Forms.Label label_kategorisira;
        private System.Windows.Forms.TextBox textBox_urunsira;
        private System.Windows.Forms.Label label_urunsira;
        private System.Windows.Forms.ComboBox comboBox_kategoriid;
        private System.Windows.Forms.Label label_kategoriid;
    }
}
