using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace Str_Synchronizer {
    partial class form1 {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Utilize qualquer recurso que esteja em uso.
        /// </summary>
        /// <param name="disposing">true se for necessário descartar os recursos gerenciados; caso contrário, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código gerado pelo Windows Form Designer

        /// <summary>
        /// Método necessário para suporte ao Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent() {
            this.button_create_new_file = new System.Windows.Forms.Button();
            this.textBox_increment_decrement = new System.Windows.Forms.TextBox();
            this.button_delay = new System.Windows.Forms.Button();
            this.button_advance = new System.Windows.Forms.Button();
            this.button_load_file = new System.Windows.Forms.Button();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.label_file_name = new System.Windows.Forms.Label();
            this.linkLabel_credits = new System.Windows.Forms.LinkLabel();
            this.label_credits = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // button_create_new_file
            // 
            this.button_create_new_file.Location = new System.Drawing.Point(5, 178);
            this.button_create_new_file.Name = "button_create_new_file";
            this.button_create_new_file.Size = new System.Drawing.Size(151, 30);
            this.button_create_new_file.TabIndex = 1;
            this.button_create_new_file.Text = "Create New File";
            this.button_create_new_file.UseVisualStyleBackColor = true;
            this.button_create_new_file.Click += new System.EventHandler(this.button_create_new_file_Click);
            // 
            // textBox_increment_decrement
            // 
            this.textBox_increment_decrement.BackColor = Color.White;
            this.textBox_increment_decrement.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox_increment_decrement.Location = new System.Drawing.Point(5, 77);
            this.textBox_increment_decrement.Name = "textBox_increment_decrement";
            this.textBox_increment_decrement.ReadOnly = true;
            this.textBox_increment_decrement.Size = new System.Drawing.Size(151, 20);
            this.textBox_increment_decrement.TabIndex = 3;
            // 
            // button_delay
            // 
            this.button_delay.Location = new System.Drawing.Point(5, 105);
            this.button_delay.Name = "button_delay";
            this.button_delay.Size = new System.Drawing.Size(151, 30);
            this.button_delay.TabIndex = 4;
            this.button_delay.Text = "Delay";
            this.button_delay.UseVisualStyleBackColor = true;
            this.button_delay.Click += new System.EventHandler(this.button_delay_Click);
            // 
            // button_advance
            // 
            this.button_advance.Location = new System.Drawing.Point(5, 141);
            this.button_advance.Name = "button_advance";
            this.button_advance.Size = new System.Drawing.Size(151, 30);
            this.button_advance.TabIndex = 5;
            this.button_advance.Text = "Advance";
            this.button_advance.UseVisualStyleBackColor = true;
            this.button_advance.Click += new System.EventHandler(this.button_advance_Click);
            // 
            // button_load_file
            // 
            this.button_load_file.Location = new System.Drawing.Point(10, 10);
            this.button_load_file.Name = "button_load_file";
            this.button_load_file.Size = new System.Drawing.Size(151, 34);
            this.button_load_file.TabIndex = 6;
            this.button_load_file.Text = "Load SRT File";
            this.button_load_file.UseVisualStyleBackColor = true;
            this.button_load_file.Click += new System.EventHandler(this.button_load_file_Click);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "srt subtitle";
            this.openFileDialog1.Filter = "SRT(*.srt)|*.srt;";
            // 
            // label_file_name
            // 
            this.label_file_name.AutoSize = true;
            this.label_file_name.Location = new System.Drawing.Point(12, 53);
            this.label_file_name.Name = "label_file_name";
            this.label_file_name.Size = new System.Drawing.Size(35, 13);
            this.label_file_name.TabIndex = 7;
            this.label_file_name.Text = "label1";
            // 
            // linkLabel_credits
            // 
            this.linkLabel_credits.AutoSize = true;
            this.linkLabel_credits.Location = new System.Drawing.Point(44, 253);
            this.linkLabel_credits.Name = "linkLabel_credits";
            this.linkLabel_credits.Size = new System.Drawing.Size(79, 13);
            this.linkLabel_credits.TabIndex = 8;
            this.linkLabel_credits.TabStop = true;
            this.linkLabel_credits.Text = "Sample Author";
            this.linkLabel_credits.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_credits_LinkClicked);
            // 
            // label_credits
            // 
            this.label_credits.AutoSize = true;
            this.label_credits.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_credits.Location = new System.Drawing.Point(3, 230);
            this.label_credits.Name = "label_credits";
            this.label_credits.Size = new System.Drawing.Size(161, 15);
            this.label_credits.TabIndex = 9;
            this.label_credits.Text = "Projected and developed by:";
            // 
            // form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(166, 279);
            this.Controls.Add(this.label_credits);
            this.Controls.Add(this.linkLabel_credits);
            this.Controls.Add(this.label_file_name);
            this.Controls.Add(this.button_load_file);
            this.Controls.Add(this.button_advance);
            this.Controls.Add(this.button_delay);
            this.Controls.Add(this.textBox_increment_decrement);
            this.Controls.Add(this.button_create_new_file);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "SRT Synchronizer";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private Button button_create_new_file;
        private TextBox textBox_increment_decrement;
        private Button button_delay;
        private Button button_advance;
        private Button button_load_file;
        private OpenFileDialog openFileDialog1;
        private Label label_file_name;
        private LinkLabel linkLabel_credits;
        private Label label_credits;
    }
}
