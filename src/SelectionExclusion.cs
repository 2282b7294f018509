using System;
using System.Linq;
using System.Windows.Forms;
using ComparaisonDSN;

namespace ComparaisonFichierDSn
{
    /// <summary>
    /// Fenêtre des paramêtres d'affichage : les codes DSN exclus
    /// </summary>
    public partial class SelectionExclusion : Form
    {
        #region Variables locales

        /// <summary>
        /// Liste des éléments exclus, lue puis enregistrée dans le fichier des exclusions
        /// </summary>
        private ListExclusion FListExclusion = new ListExclusion();
        #endregion Variables locales

        #region Constructeur

        /// <summary>
        /// Constructeur de la class SelectionExclusion
        /// </summary>
        public SelectionExclusion()
        {
            InitializeComponent();
            FListExclusion.LoadXmlFile();
            lstCode.Items.AddRange(FListExclusion.ListCode.ToArray());
        }
        #endregion Constructeur

        #region Evènements

        /// <summary>
        /// Ajoute le code saisi ; un code vide est refusé, car il exclurait tout
        /// </summary>
        private void BtnAjouter_Click(object sender, EventArgs e)
        {
            String code = txtCode.Text.Trim();
            if (code == "")
                lblErreur.Text = "Le code est vide.";
            else
            {
                lstCode.Items.Add(code);
                txtCode.Clear();
                lblErreur.Text = "";
            }
        }

        /// <summary>
        /// Retire le code sélectionné
        /// </summary>
        private void BtnSupprimer_Click(object sender, EventArgs e)
        {
            if (lstCode.SelectedIndex >= 0)
                lstCode.Items.RemoveAt(lstCode.SelectedIndex);
        }

        /// <summary>
        /// Enregistre les codes dans le fichier des exclusions
        /// </summary>
        private void BtnValider_Click(object sender, EventArgs e)
        {
            FListExclusion.Clear();
            FListExclusion.ListCode.AddRange(lstCode.Items.Cast<String>());
            FListExclusion.SaveXmlFile();
            DialogResult = DialogResult.OK;
        }
        #endregion Evènements
    }
}
