namespace ComparaisonFichierDSn
{
    partial class SelectionFichier
    {
        /// <summary>
        /// Variable nécessaire au concepteur.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Nettoyage des ressources utilisées.
        /// </summary>
        /// <param name="disposing">true si les ressources managées doivent être supprimées ; sinon, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Code généré par le Concepteur Windows Form

        private void InitializeComponent()
        {
            this.lblFichier1 = new System.Windows.Forms.Label();
            this.txtFichier1 = new System.Windows.Forms.TextBox();
            this.btnFichier1 = new System.Windows.Forms.Button();
            this.lblFichier2 = new System.Windows.Forms.Label();
            this.txtFichier2 = new System.Windows.Forms.TextBox();
            this.btnFichier2 = new System.Windows.Forms.Button();
            this.lblErreur = new System.Windows.Forms.Label();
            this.btnValider = new System.Windows.Forms.Button();
            this.btnAnnuler = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblFichier1
            // 
            this.lblFichier1.AutoSize = true;
            this.lblFichier1.Font = new System.Drawing.Font("Britannic Bold", 12F);
            this.lblFichier1.Location = new System.Drawing.Point(12, 12);
            this.lblFichier1.Name = "lblFichier1";
            this.lblFichier1.Text = "Fichier 1";
            // 
            // txtFichier1
            // 
            this.txtFichier1.Location = new System.Drawing.Point(12, 36);
            this.txtFichier1.Name = "txtFichier1";
            this.txtFichier1.Size = new System.Drawing.Size(500, 20);
            this.txtFichier1.TabIndex = 0;
            // 
            // btnFichier1
            // 
            this.btnFichier1.BackColor = System.Drawing.SystemColors.Highlight;
            this.btnFichier1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnFichier1.Font = new System.Drawing.Font("Britannic Bold", 12F);
            this.btnFichier1.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.btnFichier1.Location = new System.Drawing.Point(518, 31);
            this.btnFichier1.Name = "btnFichier1";
            this.btnFichier1.Size = new System.Drawing.Size(40, 30);
            this.btnFichier1.TabIndex = 1;
            this.btnFichier1.Text = "...";
            this.btnFichier1.UseVisualStyleBackColor = false;
            this.btnFichier1.Click += new System.EventHandler(this.BtnFichier1_Click);
            // 
            // lblFichier2
            // 
            this.lblFichier2.AutoSize = true;
            this.lblFichier2.Font = new System.Drawing.Font("Britannic Bold", 12F);
            this.lblFichier2.Location = new System.Drawing.Point(12, 72);
            this.lblFichier2.Name = "lblFichier2";
            this.lblFichier2.Text = "Fichier 2";
            // 
            // txtFichier2
            // 
            this.txtFichier2.Location = new System.Drawing.Point(12, 96);
            this.txtFichier2.Name = "txtFichier2";
            this.txtFichier2.Size = new System.Drawing.Size(500, 20);
            this.txtFichier2.TabIndex = 2;
            // 
            // btnFichier2
            // 
            this.btnFichier2.BackColor = System.Drawing.SystemColors.Highlight;
            this.btnFichier2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnFichier2.Font = new System.Drawing.Font("Britannic Bold", 12F);
            this.btnFichier2.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.btnFichier2.Location = new System.Drawing.Point(518, 91);
            this.btnFichier2.Name = "btnFichier2";
            this.btnFichier2.Size = new System.Drawing.Size(40, 30);
            this.btnFichier2.TabIndex = 3;
            this.btnFichier2.Text = "...";
            this.btnFichier2.UseVisualStyleBackColor = false;
            this.btnFichier2.Click += new System.EventHandler(this.BtnFichier2_Click);
            // 
            // lblErreur
            // 
            this.lblErreur.AutoSize = true;
            this.lblErreur.ForeColor = System.Drawing.Color.Red;
            this.lblErreur.Location = new System.Drawing.Point(12, 132);
            this.lblErreur.Name = "lblErreur";
            // 
            // btnValider
            // 
            this.btnValider.BackColor = System.Drawing.SystemColors.Highlight;
            this.btnValider.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnValider.Font = new System.Drawing.Font("Britannic Bold", 12F);
            this.btnValider.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.btnValider.Location = new System.Drawing.Point(292, 156);
            this.btnValider.Name = "btnValider";
            this.btnValider.Size = new System.Drawing.Size(130, 30);
            this.btnValider.TabIndex = 4;
            this.btnValider.Text = "Valider";
            this.btnValider.UseVisualStyleBackColor = false;
            this.btnValider.Click += new System.EventHandler(this.BtnValider_Click);
            // 
            // btnAnnuler
            // 
            this.btnAnnuler.BackColor = System.Drawing.SystemColors.Highlight;
            this.btnAnnuler.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnAnnuler.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAnnuler.Font = new System.Drawing.Font("Britannic Bold", 12F);
            this.btnAnnuler.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.btnAnnuler.Location = new System.Drawing.Point(428, 156);
            this.btnAnnuler.Name = "btnAnnuler";
            this.btnAnnuler.Size = new System.Drawing.Size(130, 30);
            this.btnAnnuler.TabIndex = 5;
            this.btnAnnuler.Text = "Annuler";
            this.btnAnnuler.UseVisualStyleBackColor = false;
            // 
            // SelectionFichier
            // 
            this.AcceptButton = this.btnValider;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.CancelButton = this.btnAnnuler;
            this.ClientSize = new System.Drawing.Size(570, 198);
            this.Controls.Add(this.btnAnnuler);
            this.Controls.Add(this.btnValider);
            this.Controls.Add(this.lblErreur);
            this.Controls.Add(this.btnFichier2);
            this.Controls.Add(this.txtFichier2);
            this.Controls.Add(this.lblFichier2);
            this.Controls.Add(this.btnFichier1);
            this.Controls.Add(this.txtFichier1);
            this.Controls.Add(this.lblFichier1);
            this.ForeColor = System.Drawing.SystemColors.Highlight;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SelectionFichier";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Sélection des fichiers";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblFichier1;
        private System.Windows.Forms.TextBox txtFichier1;
        private System.Windows.Forms.Button btnFichier1;
        private System.Windows.Forms.Label lblFichier2;
        private System.Windows.Forms.TextBox txtFichier2;
        private System.Windows.Forms.Button btnFichier2;
        private System.Windows.Forms.Label lblErreur;
        private System.Windows.Forms.Button btnValider;
        private System.Windows.Forms.Button btnAnnuler;
    }
}
