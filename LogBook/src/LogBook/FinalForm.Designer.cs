namespace LogBook
{
    partial class FinalForm
    {
        /// <summary>
        /// Designer variable used to keep track of non-visual components.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TextBox txtFDepth;
        private System.Windows.Forms.Label lbDepth;
        private System.Windows.Forms.TextBox txtFEnergy;
        private System.Windows.Forms.Label lbEnergy;
        private System.Windows.Forms.Label lbHits;
        private System.Windows.Forms.Label lbPileIdData;
        private System.Windows.Forms.Label lbFPile;
        private System.Windows.Forms.TextBox txtFHits;
        private System.Windows.Forms.Button btnFF_Save;
        private System.Windows.Forms.Button btnFF_Exit;

        /// <summary>
        /// Disposes resources used by the form.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// This method is required for Windows Forms designer support.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FinalForm));
            this.btnFF_Exit = new System.Windows.Forms.Button();
            this.btnFF_Save = new System.Windows.Forms.Button();
            this.txtFHits = new System.Windows.Forms.TextBox();
            this.lbFPile = new System.Windows.Forms.Label();
            this.lbPileIdData = new System.Windows.Forms.Label();
            this.lbHits = new System.Windows.Forms.Label();
            this.lbEnergy = new System.Windows.Forms.Label();
            this.txtFEnergy = new System.Windows.Forms.TextBox();
            this.lbDepth = new System.Windows.Forms.Label();
            this.txtFDepth = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // btnFF_Exit
            // 
            this.btnFF_Exit.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnFF_Exit.BackColor = System.Drawing.Color.FromArgb(236, 237, 239);
            this.btnFF_Exit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnFF_Exit.Location = new System.Drawing.Point(165, 184);
            this.btnFF_Exit.Name = "btnFF_Exit";
            this.btnFF_Exit.Size = new System.Drawing.Size(68, 24);
            this.btnFF_Exit.TabIndex = 5;
            this.btnFF_Exit.Text = "Exit";
            this.btnFF_Exit.UseVisualStyleBackColor = false;
            this.btnFF_Exit.Click += new System.EventHandler(this.BtnFF_ExitClick);
            this.btnFF_Exit.Enter += new System.EventHandler(this.BtnFF_ExitEnter);
            this.btnFF_Exit.Leave += new System.EventHandler(this.BtnFF_ExitLeave);
            this.btnFF_Exit.MouseEnter += new System.EventHandler(this.BtnFF_ExitMouseEnter);
            this.btnFF_Exit.MouseLeave += new System.EventHandler(this.BtnFF_ExitMouseLeave);
            // 
            // btnFF_Save
            // 
            this.btnFF_Save.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnFF_Save.BackColor = System.Drawing.Color.FromArgb(236, 237, 239);
            this.btnFF_Save.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnFF_Save.Location = new System.Drawing.Point(92, 184);
            this.btnFF_Save.Name = "btnFF_Save";
            this.btnFF_Save.Size = new System.Drawing.Size(68, 24);
            this.btnFF_Save.TabIndex = 4;
            this.btnFF_Save.Text = "Save";
            this.btnFF_Save.UseVisualStyleBackColor = false;
            this.btnFF_Save.Click += new System.EventHandler(this.BtnFF_SaveClick);
            this.btnFF_Save.Enter += new System.EventHandler(this.BtnFF_SaveEnter);
            this.btnFF_Save.Leave += new System.EventHandler(this.BtnFF_SaveLeave);
            this.btnFF_Save.MouseEnter += new System.EventHandler(this.BtnFF_SaveMouseEnter);
            this.btnFF_Save.MouseLeave += new System.EventHandler(this.BtnFF_SaveMouseLeave);
            // 
            // txtFHits
            // 
            this.txtFHits.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFHits.Location = new System.Drawing.Point(117, 69);
            this.txtFHits.Name = "txtFHits";
            this.txtFHits.Size = new System.Drawing.Size(116, 22);
            this.txtFHits.TabIndex = 1;
            this.txtFHits.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lbFPile
            // 
            this.lbFPile.BackColor = System.Drawing.Color.White;
            this.lbFPile.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbFPile.ForeColor = System.Drawing.Color.Black;
            this.lbFPile.Location = new System.Drawing.Point(12, 9);
            this.lbFPile.Name = "lbFPile";
            this.lbFPile.Size = new System.Drawing.Size(99, 25);
            this.lbFPile.TabIndex = 86;
            this.lbFPile.Text = "PILE#";
            // 
            // lbPileIdData
            // 
            this.lbPileIdData.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lbPileIdData.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbPileIdData.ForeColor = System.Drawing.Color.Black;
            this.lbPileIdData.Location = new System.Drawing.Point(117, 9);
            this.lbPileIdData.Name = "lbPileIdData";
            this.lbPileIdData.Size = new System.Drawing.Size(116, 53);
            this.lbPileIdData.TabIndex = 87;
            this.lbPileIdData.Text = "111";
            this.lbPileIdData.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lbHits
            // 
            this.lbHits.BackColor = System.Drawing.Color.White;
            this.lbHits.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbHits.ForeColor = System.Drawing.Color.Black;
            this.lbHits.Location = new System.Drawing.Point(12, 66);
            this.lbHits.Name = "lbHits";
            this.lbHits.Size = new System.Drawing.Size(99, 25);
            this.lbHits.TabIndex = 88;
            this.lbHits.Text = "HITS";
            this.lbHits.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbEnergy
            // 
            this.lbEnergy.BackColor = System.Drawing.Color.White;
            this.lbEnergy.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbEnergy.ForeColor = System.Drawing.Color.Black;
            this.lbEnergy.Location = new System.Drawing.Point(12, 96);
            this.lbEnergy.Name = "lbEnergy";
            this.lbEnergy.Size = new System.Drawing.Size(99, 25);
            this.lbEnergy.TabIndex = 90;
            this.lbEnergy.Text = "ENERGY J";
            this.lbEnergy.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtFEnergy
            // 
            this.txtFEnergy.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFEnergy.Location = new System.Drawing.Point(117, 99);
            this.txtFEnergy.Name = "txtFEnergy";
            this.txtFEnergy.Size = new System.Drawing.Size(116, 22);
            this.txtFEnergy.TabIndex = 2;
            this.txtFEnergy.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lbDepth
            // 
            this.lbDepth.BackColor = System.Drawing.Color.White;
            this.lbDepth.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbDepth.ForeColor = System.Drawing.Color.Black;
            this.lbDepth.Location = new System.Drawing.Point(12, 127);
            this.lbDepth.Name = "lbDepth";
            this.lbDepth.Size = new System.Drawing.Size(99, 25);
            this.lbDepth.TabIndex = 92;
            this.lbDepth.Text = "DEPTH mm";
            this.lbDepth.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtFDepth
            // 
            this.txtFDepth.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFDepth.Location = new System.Drawing.Point(117, 130);
            this.txtFDepth.Name = "txtFDepth";
            this.txtFDepth.Size = new System.Drawing.Size(116, 22);
            this.txtFDepth.TabIndex = 3;
            this.txtFDepth.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // FinalForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(239, 216);
            this.Controls.Add(this.lbDepth);
            this.Controls.Add(this.txtFDepth);
            this.Controls.Add(this.lbEnergy);
            this.Controls.Add(this.txtFEnergy);
            this.Controls.Add(this.lbHits);
            this.Controls.Add(this.lbPileIdData);
            this.Controls.Add(this.txtFHits);
            this.Controls.Add(this.lbFPile);
            this.Controls.Add(this.btnFF_Exit);
            this.Controls.Add(this.btnFF_Save);
            this.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FinalForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "FinalForm";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
