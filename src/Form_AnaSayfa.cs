using System;
using System.Drawing;
using System.Windows.Forms;

namespace İstekOkullarıKantinMatik
{
    /// <summary>
    /// Main screen. A card read opens an order, and the other buttons open the student, product and
    /// report screens. Closing it ends the program.
    /// </summary>
    public class Form_AnaSayfa : Form
    {
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.GroupBox groupBox_kart;
        private System.Windows.Forms.Label label_kartno;
        private System.Windows.Forms.TextBox textBox_kartno;
        private System.Windows.Forms.Button button_siparis;
        private System.Windows.Forms.Button button_ogrenci;
        private System.Windows.Forms.Button button_urun;
        private System.Windows.Forms.Button button_rapor;

        Sorgu sorgu = new Sorgu();

        public Form_AnaSayfa()
        {
            InitializeComponent();
        }

        //Kart okuyucu numarayı yazıp Enter gönderir
        private void textBox_kartno_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter from the card reader runs the same path as pressing the order button.
            if (Keys.Return == e.KeyCode)
                button_siparis.PerformClick();
        }

        private void button_siparis_Click(object sender, EventArgs e)
        {
            //okunan kart kaydediliyor, gün sonunda kapatılır
            string kartno = textBox_kartno.Text;
            // The card is recorded before the order form opens. After one read there is exactly
            // one open (gunsonu 'N') tbl_kart row for it.
            sorgu.KartNo_Kaydet(kartno);
            // Form_Siparis gets the card through a static field, so it is set before the form is
            // created and is shared by every instance.
            Form_Siparis.kartno = kartno;
            Form_Siparis siparis = new Form_Siparis();
            sorgu.form_kontrol(siparis);
            // Cleared after the form opens so the next read starts from an empty box.
            textBox_kartno.Clear();
        }

        private void button_ogrenci_Click(object sender, EventArgs e)
        {
            sorgu.form_kontrol(new Form_Ogrenci());
        }

        private void button_urun_Click(object sender, EventArgs e)
        {
            sorgu.form_kontrol(new Form_Urun());
        }

        private void button_rapor_Click(object sender, EventArgs e)
        {
            sorgu.form_kontrol(new Form_Rapor());
        }

        //Form_Basla sadece gizlendiği için ana sayfa kapanınca program kapanır
        private void Form_AnaSayfa_FormClosed(object sender, FormClosedEventArgs e)
        {
            Application.Exit();
        }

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
            this.groupBox_kart = new System.Windows.Forms.GroupBox();
            this.label_kartno = new System.Windows.Forms.Label();
            this.textBox_kartno = new System.Windows.Forms.TextBox();
            this.button_siparis = new System.Windows.Forms.Button();
            this.button_ogrenci = new System.Windows.Forms.Button();
            this.button_urun = new System.Windows.Forms.Button();
            this.button_rapor = new System.Windows.Forms.Button();
            this.groupBox_kart.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox_kart
            // 
            this.groupBox_kart.Controls.Add(this.label_kartno);
            this.groupBox_kart.Controls.Add(this.textBox_kartno);
            this.groupBox_kart.Controls.Add(this.button_siparis);
            this.groupBox_kart.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.groupBox_kart.Location = new System.Drawing.Point(12, 12);
            this.groupBox_kart.Name = "groupBox_kart";
            this.groupBox_kart.Size = new System.Drawing.Size(460, 130);
            this.groupBox_kart.TabIndex = 0;
            this.groupBox_kart.TabStop = false;
            this.groupBox_kart.Text = "Sipariş";
            // 
            // label_kartno
            // 
            this.label_kartno.AutoSize = true;
            this.label_kartno.Location = new System.Drawing.Point(6, 30);
            this.label_kartno.Name = "label_kartno";
            this.label_kartno.Size = new System.Drawing.Size(73, 17);
            this.label_kartno.TabIndex = 0;
            this.label_kartno.Text = "Kart No :";
            // 
            // textBox_kartno
            // 
            this.textBox_kartno.Location = new System.Drawing.Point(85, 27);
            this.textBox_kartno.Name = "textBox_kartno";
            this.textBox_kartno.Size = new System.Drawing.Size(369, 23);
            this.textBox_kartno.TabIndex = 1;
            this.textBox_kartno.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_kartno_KeyDown);
            // 
            // button_siparis
            // 
            this.button_siparis.Font = new System.Drawing.Font("Microsoft Sans Serif", 25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_siparis.Location = new System.Drawing.Point(6, 60);
            this.button_siparis.Name = "button_siparis";
            this.button_siparis.Size = new System.Drawing.Size(448, 60);
            this.button_siparis.TabIndex = 2;
            this.button_siparis.Text = "SİPARİŞ";
            this.button_siparis.UseVisualStyleBackColor = true;
            this.button_siparis.Click += new System.EventHandler(this.button_siparis_Click);
            // 
            // button_ogrenci
            // 
            this.button_ogrenci.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_ogrenci.Location = new System.Drawing.Point(12, 152);
            this.button_ogrenci.Name = "button_ogrenci";
            this.button_ogrenci.Size = new System.Drawing.Size(146, 70);
            this.button_ogrenci.TabIndex = 1;
            this.button_ogrenci.Text = "ÖĞRENCİ";
            this.button_ogrenci.UseVisualStyleBackColor = true;
            this.button_ogrenci.Click += new System.EventHandler(this.button_ogrenci_Click);
            // 
            // button_urun
            // 
            this.button_urun.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_urun.Location = new System.Drawing.Point(169, 152);
            this.button_urun.Name = "button_urun";
            this.button_urun.Size = new System.Drawing.Size(146, 70);
            this.button_urun.TabIndex = 2;
            this.button_urun.Text = "ÜRÜN";
            this.button_urun.UseVisualStyleBackColor = true;
            this.button_urun.Click += new System.EventHandler(this.button_urun_Click);
            // 
            // button_rapor
            // 
            this.button_rapor.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_rapor.Location = new System.Drawing.Point(326, 152);
            this.button_rapor.Name = "button_rapor";
            this.button_rapor.Size = new System.Drawing.Size(146, 70);
            this.button_rapor.TabIndex = 3;
            this.button_rapor.Text = "RAPOR";
            this.button_rapor.UseVisualStyleBackColor = true;
            this.button_rapor.Click += new System.EventHandler(this.button_rapor_Click);
            // 
            // Form_AnaSayfa
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(484, 234);
            this.Controls.Add(this.groupBox_kart);
            this.Controls.Add(this.button_ogrenci);
            this.Controls.Add(this.button_urun);
            this.Controls.Add(this.button_rapor);
            this.MaximizeBox = false;
            this.Name = "Form_AnaSayfa";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "İstek Okulları KantinMatik";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Form_AnaSayfa_FormClosed);
            this.groupBox_kart.ResumeLayout(false);
            this.groupBox_kart.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
