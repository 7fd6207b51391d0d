namespace İstekOkullarıKantinMatik
{
    partial class Form_Rapor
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_Rapor));
            this.tabControl_raporekrani = new System.Windows.Forms.TabControl();
            this.tabPage_satis = new System.Windows.Forms.TabPage();
            this.label_satis = new System.Windows.Forms.Label();
            this.dataGridView_satis = new System.Windows.Forms.DataGridView();
            this.tabPage_urun = new System.Windows.Forms.TabPage();
            this.label_urun = new System.Windows.Forms.Label();
            this.dataGridView_urun = new System.Windows.Forms.DataGridView();
            this.tabPage_yukleme = new System.Windows.Forms.TabPage();
            this.label_yukleme = new System.Windows.Forms.Label();
            this.dataGridView_yukleme = new System.Windows.Forms.DataGridView();
            this.tabPage_iptal = new System.Windows.Forms.TabPage();
            this.label_iptal = new System.Windows.Forms.Label();
            this.dataGridView_iptal = new System.Windows.Forms.DataGridView();
            this.tabPage_gunsonu = new System.Windows.Forms.TabPage();
            this.label_gunsonu = new System.Windows.Forms.Label();
            this.dataGridView_gunsonu = new System.Windows.Forms.DataGridView();
            this.ımageList = new System.Windows.Forms.ImageList(this.components);
            this.button_gunsonu = new System.Windows.Forms.Button();
            this.tabControl_raporekrani.SuspendLayout();
            this.tabPage_satis.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_satis)).BeginInit();
            this.tabPage_urun.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_urun)).BeginInit();
            this.tabPage_yukleme.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_yukleme)).BeginInit();
            this.tabPage_iptal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_iptal)).BeginInit();
            this.tabPage_gunsonu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_gunsonu)).BeginInit();
            this.SuspendLayout();
            // 
            // tabControl_raporekrani
            // 
            this.tabControl_raporekrani.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl_raporekrani.Controls.Add(this.tabPage_satis);
            this.tabControl_raporekrani.Controls.Add(this.tabPage_urun);
            this.tabControl_raporekrani.Controls.Add(this.tabPage_yukleme);
            this.tabControl_raporekrani.Controls.Add(this.tabPage_iptal);
            this.tabControl_raporekrani.Controls.Add(this.tabPage_gunsonu);
            this.tabControl_raporekrani.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.tabControl_raporekrani.ImageList = this.ımageList;
            this.tabControl_raporekrani.Location = new System.Drawing.Point(3, -3);
            this.tabControl_raporekrani.Multiline = true;
            this.tabControl_raporekrani.Name = "tabControl_raporekrani";
            this.tabControl_raporekrani.SelectedIndex = 0;
            this.tabControl_raporekrani.Size = new System.Drawing.Size(1033, 473);
            this.tabControl_raporekrani.TabIndex = 0;
            this.tabControl_raporekrani.SelectedIndexChanged += new System.EventHandler(this.tabControl_raporekrani_SelectedIndexChanged);
            // 
            // tabPage_satis
            // 
            this.tabPage_satis.Controls.Add(this.label_satis);
            this.tabPage_satis.Controls.Add(this.dataGridView_satis);
            this.tabPage_satis.ImageIndex = 5;
            this.tabPage_satis.Location = new System.Drawing.Point(4, 71);
            this.tabPage_satis.Name = "tabPage_satis";
            this.tabPage_satis.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_satis.Size = new System.Drawing.Size(1025, 398);
            this.tabPage_satis.TabIndex = 0;
            this.tabPage_satis.Text = "Satış";
            this.tabPage_satis.UseVisualStyleBackColor = true;
            // 
            // label_satis
            // 
            this.label_satis.AutoSize = true;
            this.label_satis.Location = new System.Drawing.Point(6, 9);
            this.label_satis.Name = "label_satis";
            this.label_satis.Size = new System.Drawing.Size(102, 17);
            this.label_satis.TabIndex = 15;
            this.label_satis.Text = "Satış Raporu";
            // 
            // dataGridView_satis
            // 
            this.dataGridView_satis.AllowDrop = true;
            this.dataGridView_satis.AllowUserToAddRows = false;
            this.dataGridView_satis.AllowUserToDeleteRows = false;
            this.dataGridView_satis.AllowUserToOrderColumns = true;
            this.dataGridView_satis.AllowUserToResizeRows = false;
            this.dataGridView_satis.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridView_satis.BackgroundColor = System.Drawing.SystemColors.ButtonHighlight;
            this.dataGridView_satis.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridView_satis.Location = new System.Drawing.Point(0, 33);
            this.dataGridView_satis.MultiSelect = false;
            this.dataGridView_satis.Name = "dataGridView_satis";
            this.dataGridView_satis.ReadOnly = true;
            this.dataGridView_satis.RowHeadersVisible = false;
            this.dataGridView_satis.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView_satis.Size = new System.Drawing.Size(1025, 365);
            this.dataGridView_satis.TabIndex = 12;
            // 
            // tabPage_urun
            // 
            this.tabPage_urun.Controls.Add(this.label_urun);
            this.tabPage_urun.Controls.Add(this.dataGridView_urun);
            this.tabPage_urun.ImageIndex = 6;
            this.tabPage_urun.Location = new System.Drawing.Point(4, 71);
            this.tabPage_urun.Name = "tabPage_urun";
            this.tabPage_urun.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_urun.Size = new System.Drawing.Size(1025, 398);
            this.tabPage_urun.TabIndex = 1;
            this.tabPage_urun.Text = "Ürün";
            this.tabPage_urun.UseVisualStyleBackColor = true;
            // 
            // label_urun
            // 
            this.label_urun.AutoSize = true;
            this.label_urun.Location = new System.Drawing.Point(6, 9);
            this.label_urun.Name = "label_urun";
            this.label_urun.Size = new System.Drawing.Size(101, 17);
            this.label_urun.TabIndex = 16;
            this.label_urun.Text = "Ürün Raporu";
            // 
            // dataGridView_urun
            // 
            this.dataGridView_urun.AllowDrop = true;
            this.dataGridView_urun.AllowUserToAddRows = false;
            this.dataGridView_urun.AllowUserToDeleteRows = false;
            this.dataGridView_urun.AllowUserToOrderColumns = true;
            this.dataGridView_urun.AllowUserToResizeRows = false;
            this.dataGridView_urun.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridView_urun.BackgroundColor = System.Drawing.SystemColors.ButtonHighlight;
            this.dataGridView_urun.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridView_urun.Location = new System.Drawing.Point(0, 33);
            this.dataGridView_urun.MultiSelect = false;
            this.dataGridView_urun.Name = "dataGridView_urun";
            this.dataGridView_urun.ReadOnly = true;
            this.dataGridView_urun.RowHeadersVisible = false;
            this.dataGridView_urun.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView_urun.Size = new System.Drawing.Size(1025, 365);
            this.dataGridView_urun.TabIndex = 13;
            // 
            // tabPage_yukleme
            // 
            this.tabPage_yukleme.Controls.Add(this.label_yukleme);
            this.tabPage_yukleme.Controls.Add(this.dataGridView_yukleme);
            this.tabPage_yukleme.ImageIndex = 7;
            this.tabPage_yukleme.Location = new System.Drawing.Point(4, 71);
            this.tabPage_yukleme.Name = "tabPage_yukleme";
            this.tabPage_yukleme.Size = new System.Drawing.Size(1025, 398);
            this.tabPage_yukleme.TabIndex = 2;
            this.tabPage_yukleme.Text = "Yükleme";
            this.tabPage_yukleme.UseVisualStyleBackColor = true;
            // 
            // label_yukleme
            // 
            this.label_yukleme.AutoSize = true;
            this.label_yukleme.Location = new System.Drawing.Point(6, 9);
            this.label_yukleme.Name = "label_yukleme";
            this.label_yukleme.Size = new System.Drawing.Size(127, 17);
            this.label_yukleme.TabIndex = 17;
            this.label_yukleme.Text = "Yükleme Raporu";
            // 
            // dataGridView_yukleme
            // 
            this.dataGridView_yukleme.AllowDrop = true;
            this.dataGridView_yukleme.AllowUserToAddRows = false;
            this.dataGridView_yukleme.AllowUserToDeleteRows = false;
            this.dataGridView_yukleme.AllowUserToOrderColumns = true;
            this.dataGridView_yukleme.AllowUserToResizeRows = false;
            this.dataGridView_yukleme.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridView_yukleme.BackgroundColor = System.Drawing.SystemColors.ButtonHighlight;
            this.dataGridView_yukleme.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridView_yukleme.Location = new System.Drawing.Point(0, 33);
            this.dataGridView_yukleme.MultiSelect = false;
            this.dataGridView_yukleme.Name = "dataGridView_yukleme";
            this.dataGridView_yukleme.ReadOnly = true;
            this.dataGridView_yukleme.RowHeadersVisible = false;
            this.dataGridView_yukleme.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView_yukleme.Size = new System.Drawing.Size(1025, 365);
            this.dataGridView_yukleme.TabIndex = 13;
            // 
            // tabPage_iptal
            // 
            this.tabPage_iptal.Controls.Add(this.label_iptal);
            this.tabPage_iptal.Controls.Add(this.dataGridView_iptal);
            this.tabPage_iptal.ImageIndex = 8;
            this.tabPage_iptal.Location = new System.Drawing.Point(4, 71);
            this.tabPage_iptal.Name = "tabPage_iptal";
            this.tabPage_iptal.Size = new System.Drawing.Size(1025, 398);
            this.tabPage_iptal.TabIndex = 3;
            this.tabPage_iptal.Text = "İptal";
            this.tabPage_iptal.UseVisualStyleBackColor = true;
            // 
            // label_iptal
            // 
            this.label_iptal.AutoSize = true;
            this.label_iptal.Location = new System.Drawing.Point(6, 9);
            this.label_iptal.Name = "label_iptal";
            this.label_iptal.Size = new System.Drawing.Size(97, 17);
            this.label_iptal.TabIndex = 17;
            this.label_iptal.Text = "İptal Raporu";
            // 
            // dataGridView_iptal
            // 
            this.dataGridView_iptal.AllowDrop = true;
            this.dataGridView_iptal.AllowUserToAddRows = false;
            this.dataGridView_iptal.AllowUserToDeleteRows = false;
            this.dataGridView_iptal.AllowUserToOrderColumns = true;
            this.dataGridView_iptal.AllowUserToResizeRows = false;
            this.dataGridView_iptal.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridView_iptal.BackgroundColor = System.Drawing.SystemColors.ButtonHighlight;
            this.dataGridView_iptal.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridView_iptal.Location = new System.Drawing.Point(0, 33);
            this.dataGridView_iptal.MultiSelect = false;
            this.dataGridView_iptal.Name = "dataGridView_iptal";
            this.dataGridView_iptal.ReadOnly = true;
            this.dataGridView_iptal.RowHeadersVisible = false;
            this.dataGridView_iptal.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView_iptal.Size = new System.Drawing.Size(1025, 365);
            this.dataGridView_iptal.TabIndex = 13;
            // 
            // tabPage_gunsonu
            // 
            this.tabPage_gunsonu.Controls.Add(this.label_gunsonu);
            this.tabPage_gunsonu.Controls.Add(this.dataGridView_gunsonu);
            this.tabPage_gunsonu.ImageIndex = 9;
            this.tabPage_gunsonu.Location = new System.Drawing.Point(4, 71);
            this.tabPage_gunsonu.Name = "tabPage_gunsonu";
            this.tabPage_gunsonu.Size = new System.Drawing.Size(1025, 398);
            this.tabPage_gunsonu.TabIndex = 4;
            this.tabPage_gunsonu.Text = "Gün Sonu";
            this.tabPage_gunsonu.UseVisualStyleBackColor = true;
            // 
            // label_gunsonu
            // 
            this.label_gunsonu.AutoSize = true;
            this.label_gunsonu.Location = new System.Drawing.Point(6, 9);
            this.label_gunsonu.Name = "label_gunsonu";
            this.label_gunsonu.Size = new System.Drawing.Size(138, 17);
            this.label_gunsonu.TabIndex = 19;
            this.label_gunsonu.Text = "Gün Sonu Raporu";
            // 
            // dataGridView_gunsonu
            // 
            this.dataGridView_gunsonu.AllowDrop = true;
            this.dataGridView_gunsonu.AllowUserToAddRows = false;
            this.dataGridView_gunsonu.AllowUserToDeleteRows = false;
            this.dataGridView_gunsonu.AllowUserToOrderColumns = true;
            this.dataGridView_gunsonu.AllowUserToResizeRows = false;
            this.dataGridView_gunsonu.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridView_gunsonu.BackgroundColor = System.Drawing.SystemColors.ButtonHighlight;
            this.dataGridView_gunsonu.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridView_gunsonu.Location = new System.Drawing.Point(0, 33);
            this.dataGridView_gunsonu.MultiSelect = false;
            this.dataGridView_gunsonu.Name = "dataGridView_gunsonu";
            this.dataGridView_gunsonu.ReadOnly = true;
            this.dataGridView_gunsonu.RowHeadersVisible = false;
            this.dataGridView_gunsonu.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView_gunsonu.Size = new System.Drawing.Size(1025, 365);
            this.dataGridView_gunsonu.TabIndex = 18;
            this.dataGridView_gunsonu.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridView_gunsonu_CellMouseClick);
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
            this.ımageList.Images.SetKeyName(6, "urunvekategori.png");
            this.ımageList.Images.SetKeyName(7, "ogrenci.png");
            this.ımageList.Images.SetKeyName(8, "iptal.png");
            this.ımageList.Images.SetKeyName(9, "rapor.png");
            // 
            // button_gunsonu
            // 
            this.button_gunsonu.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_gunsonu.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_gunsonu.ImageList = this.ımageList;
            this.button_gunsonu.Location = new System.Drawing.Point(844, -1);
            this.button_gunsonu.Name = "button_gunsonu";
            this.button_gunsonu.Size = new System.Drawing.Size(190, 68);
            this.button_gunsonu.TabIndex = 1;
            this.button_gunsonu.Text = "Gün Sonu Al";
            this.button_gunsonu.UseVisualStyleBackColor = true;
            this.button_gunsonu.Click += new System.EventHandler(this.button_gunsonu_Click);
            // 
            // Form_Rapor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1037, 472);
            this.Controls.Add(this.button_gunsonu);
            this.Controls.Add(this.tabControl_raporekrani);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Form_Rapor";
            this.Text = "Rapor Ekranı";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.Form_Rapor_Load);
            this.tabControl_raporekrani.ResumeLayout(false);
            this.tabPage_satis.ResumeLayout(false);
            this.tabPage_satis.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_satis)).EndInit();
            this.tabPage_urun.ResumeLayout(false);
            this.tabPage_urun.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_urun)).EndInit();
            this.tabPage_yukleme.ResumeLayout(false);
            this.tabPage_yukleme.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_yukleme)).EndInit();
            this.tabPage_iptal.ResumeLayout(false);
            this.tabPage_iptal.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_iptal)).EndInit();
            this.tabPage_gunsonu.ResumeLayout(false);
            this.tabPage_gunsonu.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_gunsonu)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.TabControl tabControl_raporekrani;
        private System.Windows.Forms.TabPage tabPage_satis;
        private System.Windows.Forms.TabPage tabPage_urun;
        private System.Windows.Forms.TabPage tabPage_yukleme;
        private System.Windows.Forms.ImageList ımageList;
        private System.Windows.Forms.Button button_gunsonu;
        private System.Windows.Forms.DataGridView dataGridView_satis;
        private System.Windows.Forms.DataGridView dataGridView_urun;
        private System.Windows.Forms.DataGridView dataGridView_yukleme;
        private System.Windows.Forms.TabPage tabPage_iptal;
        private System.Windows.Forms.DataGridView dataGridView_iptal;
        private System.Windows.Forms.Label label_satis;
        private System.Windows.Forms.Label label_urun;
        private System.Windows.Forms.Label label_yukleme;
        private System.Windows.Forms.Label label_iptal;
        private System.Windows.Forms.TabPage tabPage_gunsonu;
        private System.Windows.Forms.Label label_gunsonu;
        private System.Windows.Forms.DataGridView dataGridView_gunsonu;
    }
}
