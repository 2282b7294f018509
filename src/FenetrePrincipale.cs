/*
 * Main window that lets the user pick two DSN files, runs their comparison and shows the result in
 * two trees. The left tree lists fixed block codes plus one child per employee. The right tree
 * shows, for the selected entry, each compared field with the value from each file. Selecting a
 * left-tree node routes through AfficheTreeViewSecondaire to a builder per block family; each
 * builder clears the detail tree, fills it through AffichageListDifference and prunes it when the
 * differences-only box is checked. Icons index the designer's image list: 1 for equal, 2 for
 * different, and a red child turns its parent and grandparent red; FComparaison stays null until a
 * comparison has run.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using ComparaisonDSN;

namespace ComparaisonFichierDSn
{
    public partial class FenetrePrincipale : Form
    {
        #region Variables locales

        #region Chaine de caractères
        /// <summary>
        /// Nom du fichier 1
        /// </summary>
        private String FFichier1 = "";

        /// <summary>
        /// Nom du fichier 2
        /// </summary>
        private String FFichier2 = "";
        #endregion Chaine de caractères

        #region Liste des types de cohérences

        /// <summary>
        /// Liste des éléments a exclure du test de cohérence
        /// </summary>
        public ListExclusion FListExclusion = new ListExclusion();

        /// <summary>
        /// Listes des libéllés des codes de la DSN.
        /// </summary>
        public LireAideDs FAideDs = new LireAideDs();

        /// <summary>
        /// Type de comparaison DSN
        /// </summary>
        private Globale FComparaison = null;
        #endregion Liste des types de cohérences

        #endregion Variables locales

        #region Constructeur

        /// <summary>
        /// Constructeur de la class FenetrePrincipale
        /// </summary>
        public FenetrePrincipale()
        {
            // Creates the controls and wires every handler, including Load, so the XML files are
            // read when the form loads rather than here.
            InitializeComponent();
        }
        #endregion Constructeur

        #region Evènements


        /// <summary>
        /// Evènement à la cration de la fenêtre
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FenetrePrincipale_Load(object sender, EventArgs e)
        {
            //Charge les paramêtres des fichiers complementaire
            FListExclusion.LoadXmlFile();
            // Both lists must be loaded before any tree is built: CreerNode and the detail
            // builders ask FAideDs for labels, and NotExclut scans FListExclusion.ListCode.
            FAideDs.LoadXmlFile();
        }

        /// <summary>
        /// Evènement clic boutton changement des fichiers
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnSelectFile_Click(object sender, EventArgs e)
        {
            // The current paths are handed to the dialog; on first use they are still empty
            // strings.
            SelectionFichier selectionFichier = new SelectionFichier(FFichier1, FFichier2);
            if (selectionFichier.ShowDialog() == DialogResult.OK)
            { 
                FFichier1 = selectionFichier.File1;
                FFichier2 = selectionFichier.File2;

                // The new result replaces any earlier comparison, and every detail builder reads
                // from FComparaison.
                FonctionComparaisonDsn fonction = new FonctionComparaisonDsn();

                FComparaison = fonction.ComparaisonDsn(FFichier1, FFichier2);
                AfficheTreeViewPrincipal();
                // The detail tree belonged to the previous comparison, and the left tree was just
                // rebuilt with no selection, so nothing should remain on the right.
                tvwDetail.Nodes.Clear();
            }
        }

        /// <summary>
        /// Evènement clic Bouton comparaison
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnAppliquer_Click(object sender, EventArgs e)
        {
        }
       
        #endregion Evènements

        #region Méthodes

        /// <summary>
        /// Builds a left-tree root whose text is the code plus its label, for example "S21.G00.11 :
        /// " followed by the label from FAideDs, while the Tag keeps the bare code.
        /// AfficheTreeViewSecondaire switches on that Tag, so it must match one of the codes in its
        /// switch to show anything.
        /// </summary>
        public TreeNode CreerNode(String aCode)
        {
            TreeNode node = new TreeNode();
            node.Text = aCode + " : " + FAideDs.LibelleElementDsn(aCode);
            node.Tag = aCode;
            return node;
        }

        /// <summary>
        /// Affiche les branches de cohérence dans le tree view
        /// </summary>
        private void AfficheTreeViewPrincipal()
        {
            // Without a comparison the left tree is left as it is.
            if (FComparaison != null)
            {
                tvwPrincipal.Nodes.Clear();
                
                //Noeud donnant non les sociétés et les établissements
                tvwPrincipal.Nodes.Add(CreerNode("S21.G00.06"));
                tvwPrincipal.Nodes.Add(CreerNode("S21.G00.11"));

                //Noeud donnant non les adhésions à la prévoyance pour la société et les établissements
                tvwPrincipal.Nodes.Add(CreerNode("S21.G00.15"));
                tvwPrincipal.Nodes.Add(CreerNode("S21.G00.20"));
                tvwPrincipal.Nodes.Add(CreerNode("S21.G00.22"));

                //Noeud donnant non les virements 
                tvwPrincipal.Nodes.Add(CreerNode("S21.G00.23"));

                // The employee root is kept in a variable so each employee can be added beneath
                // it. These children are the only left-tree nodes with a parent, which is how the
                // selection handlers tell one employee from the whole block.
                TreeNode nodeSalarie = CreerNode("S21.G00.30");
                tvwPrincipal.Nodes.Add(nodeSalarie);

                List<Salarie> salaries = FComparaison.GetSalaries();
                if (salaries != null)
                {
                    for (int i = 0; i < salaries.Count(); i++)
                    {
                        // The child text joins fields 019, 003 and 004 with spaces. The Tag is
                        // Valeur001, which AfficheTreeViewSecondaireSalarie later compares to find
                        // the same employee again.
                        nodeSalarie.Nodes.Add(salaries[i].GetValue("S21.G00.30.019") + " "
                                             + salaries[i].GetValue("S21.G00.30.003") + " "
                                             + salaries[i].GetValue("S21.G00.30.004")).Tag = salaries[i].Valeur001;
                    }
                }
            }
        }

        /// <summary>
        /// Teste si le code DSN existe dans la liste d'exclusion
        /// </summary>
        /// <param name="aCode">Code DSN à testé</param>
        /// <returns>Vrai si le code DSN n'est pas exclu</returns>
        private Boolean NotExclut(String aCode)
        {
            // Substring test, not equality: an excluded entry "S21.G00.40" also excludes
            // "S21.G00.40.001" and any other code containing it. The first match returns false; an
            // empty exclusion list lets every code through.
            for (int i = 0; i < FListExclusion.ListCode.Count(); i++)
                if (aCode.Contains(FListExclusion.ListCode[i]))
                    return false;
            return true;
        }

        /// <summary>
        /// Affiche une liste des différences dans le tree view
        /// </summary>
        /// <param name="aDifference">Liste des rubriques différentes</param>
        /// <param name="aNode">Node dans lequel affiché le detail des différences</param>
        public void AffichageListDifference(List<Difference> aDifference, TreeNodeCollection aNode, String aTag = null)
        {
            // Each difference that is not excluded becomes one node with two children, one holding
            // the value from each file.
            for (int i = 0; i < aDifference.Count(); i++)
            {
                if (NotExclut(aDifference[i].CodeDsn))
                {
                    // The node is added first so that its Parent is known. Nodes added under a
                    // group or category node get a parent; nodes added at the top of tvwDetail do
                    // not.
                    TreeNode tempNode = aNode.Add(aDifference[i].CodeDsn);
                    
                    if (tempNode.Parent != null)
                    {
                        // A matching item marks its parent and grandparent as 1 only when they are
                        // not already 2, so a later equal item never turns a red parent back to
                        // green. Two levels match the employee layout: field node, then category
                        // node, then employee node.
                        if (tempNode.Parent.ImageIndex != 2)
                            tempNode.Parent.ImageIndex = 1;
                        if ((tempNode.Parent.Parent != null) && (tempNode.Parent.Parent.ImageIndex != 2))
                            tempNode.Parent.Parent.ImageIndex = 1;
                    }

                    // aTag is set once, from the first shown difference, and then reused for the
                    // rest of the loop. So when no tag is passed, every node created in this call
                    // carries the first item's code.
                    if (aTag == null)
                        aTag = aDifference[i].CodeDsn;

                    tempNode.ToolTipText = FAideDs.LibelleElementDsn(aDifference[i].CodeDsn);
                    tempNode.Tag = aTag;
                    // 2 when the two files differ for this code, 1 otherwise.
                    tempNode.ImageIndex = aDifference[i].IsDifferent() ? 2 : 1;
                    tempNode.Nodes.Add("Fichier 1 : " + aDifference[i].Valeur1());
                    tempNode.Nodes.Add("Fichier 2 : " + aDifference[i].Valeur2());

                    // A red node forces its parent and grandparent to 2 whatever they held before.
                    // Example: fields equal, different, equal under one category; after the first
                    // the category is 1, after the second it is 2, and the third only checks != 2,
                    // so it stays 2.
                    if ((tempNode.Parent != null) && (tempNode.ImageIndex == 2))
                    {
                        tempNode.Parent.ImageIndex = 2;

                        if (tempNode.Parent.Parent != null)
                            tempNode.Parent.Parent.ImageIndex = 2;
                    }
                }
            }
        }

        /// <summary>
        /// Efface les branches sans différence
        /// </summary>
        private void ClearNotError()
        {
            // Removes only top-level detail nodes at index 1; children of a kept node are left as
            // they are. The index advances only when nothing was removed, because Remove shifts
            // the next node into slot i. Example with indexes [1, 2, 1]: remove at 0, keep at 0 so
            // i becomes 1, remove at 1, leaving one node. A node whose index was never set to 1
            // stays.
            int i = 0;
            while (i < tvwDetail.Nodes.Count)
            {
                if (tvwDetail.Nodes[i].ImageIndex == 1)
                    tvwDetail.Nodes[i].Remove();
                else
                    i++;
            }
        }

        /// <summary>
        /// Pour les branches de gestion des salariés, Efface les branches sans différence
        /// </summary>
        private void ClearNotErrorSalarie()
        {
            // Same pruning over two levels. Employee nodes at 1 are removed, and inside each kept
            // employee the category nodes at 1 are removed; field nodes below are not touched. j
            // restarts at zero for each employee, and i advances only after that employee's
            // categories are filtered.
            int i = 0;
            while (i < tvwDetail.Nodes.Count)
            {
                if (tvwDetail.Nodes[i].ImageIndex == 1)
                    tvwDetail.Nodes[i].Remove();
                else
                {
                    int j = 0;
                    while (j < tvwDetail.Nodes[i].Nodes.Count)
                    {
                        if (tvwDetail.Nodes[i].Nodes[j].ImageIndex == 1)
                            tvwDetail.Nodes[i].Nodes[j].Remove();
                        else
                            j++;
                    }
                    i++;
                }
            }
        }

        /// <summary>
        /// Affiche les différences entre les établissements ou sociétés
        /// dans le tree view secondaire
        /// </summary>
        private void AfficheTreeViewSecondaireSocieteEtablissement(String aCode)
        {
            // Company and establishment differences go straight to the top of the detail tree.
            // Here each field is its own top-level node, with no parent to pass its status to.
            tvwDetail.Nodes.Clear();

            List<Difference> differenceSociete = FComparaison.GetList(aCode);

            if (differenceSociete != null)
                AffichageListDifference(differenceSociete, tvwDetail.Nodes);

            // Filtering runs after the tree is complete, because a node's icon is only final once
            // all its children have been added.
            if (chkErrorOnly.Checked)
                ClearNotError();
        }

        /// <summary>
        /// Affiche les différences entre les adhésions à la prévoyance
        /// dans le tree view secondaire
        /// </summary>
        private void AfficheTreeViewSecondaireAdhesionPrevoyance(String aCode)
        {
            tvwDetail.Nodes.Clear();

            // Each item becomes a group node labelled with its code and Valeur001, with its
            // differences beneath it. An item whose GetList returns null gets no node.
            List<VersementPrevoyance> adhesions = FComparaison.GetListVersementPrevoyance(aCode);

            for (int i = 0; i < adhesions.Count(); i++)
            {
                List<Difference> differenceAdhesion = adhesions[i].GetList();
                if (differenceAdhesion != null)
                {
                    TreeNode node = tvwDetail.Nodes.Add(adhesions[i].CodeDsn + " : " + adhesions[i].Valeur001);

                    AffichageListDifference(differenceAdhesion, node.Nodes);
                }
            }

            if (chkErrorOnly.Checked)
                ClearNotError();
        }

        /// <summary>
        /// Affiche les différences entre les virements
        /// dans le tree view secondaire
        /// </summary>
        private void AfficheTreeViewSecondaireVirement23(String aCode)
        {
            tvwDetail.Nodes.Clear();

            // Same layout as the provident blocks, except the group label also shows Valeur002
            // after a dash.
            List<Versement23> virement = FComparaison.GetListVersement23(aCode);

            for (int i = 0; i < virement.Count(); i++)
            {
                List<Difference> differenceVirement = virement[i].GetList();
                if (differenceVirement != null)
                {
                    TreeNode node = tvwDetail.Nodes.Add(virement[i].CodeDsn + " : " + virement[i].Valeur001 + " - " 
                                                                               + virement[i].Valeur002);

                    AffichageListDifference(differenceVirement, node.Nodes);
                }
            }

            if (chkErrorOnly.Checked)
                ClearNotError();
        }

        /// <summary>
        /// Affiche les différences entre les salariés
        /// dans le tree view secondaire
        /// </summary>
        private void AfficheTreeViewSecondaireSalarie()
        {
            // - Création du filtre de salarié

            tvwDetail.Nodes.Clear();

            // With the employee root selected, every employee is shown. With an employee child
            // selected, the list holds only the employee whose Valeur001 equals that node's Tag,
            // which AfficheTreeViewPrincipal set.
            List<Salarie> salaries;

            // Si le noeud du treeView principal à de parent alors on affiche les détail du salarié.
            if (tvwPrincipal.SelectedNode.Parent == null)
                salaries = FComparaison.GetSalaries();
            else
            {
                salaries = new List<Salarie>();
                salaries.Add(FComparaison.GetSalaries().Find(x => x.Valeur001 == tvwPrincipal.SelectedNode.Tag.ToString()));
            }

            for (int i = 0; i < salaries.Count(); i++)
            {
                List<Difference> differenceSalarie = salaries[i].GetList();
                if (differenceSalarie != null)
                {
                    // The employee node has the same text as its left-tree counterpart, and each
                    // category below becomes a child of it.
                    TreeNode nodeSalarie = tvwDetail.Nodes.Add(salaries[i].GetValue("S21.G00.30.019") + " "
                                      + salaries[i].GetValue("S21.G00.30.003") + " "
                                      + salaries[i].GetValue("S21.G00.30.004"));

                    // The employee's own fields go under a node for its code. Each block family
                    // then follows and is skipped entirely when its code is excluded. Because
                    // NotExclut tests substrings, individual fields of a kept family can still be
                    // hidden inside AffichageListDifference.
                    if (NotExclut(salaries[i].CodeDsn))
                        AffichageListDifference(differenceSalarie, nodeSalarie.Nodes.Add(salaries[i].CodeDsn + " : " + FAideDs.LibelleElementDsn(salaries[i].CodeDsn)).Nodes);

                    // Code de pénibilité  S21.G00.34
                    if (NotExclut("S21.G00.34"))
                    {
                        // Each composition item gets its own category node, so an employee with
                        // two items in a family shows two nodes for it.
                        List<CompositionSalarie> element34 = salaries[i].GetListPenibilite();

                        for (int j = 0; j < element34.Count(); j++)
                            AffichageListDifference(element34[j].GetList(), nodeSalarie.Nodes.Add(element34[j].CodeDsn + " : " + FAideDs.LibelleElementDsn(element34[j].CodeDsn)).Nodes);
                    }

                    // Code de contrat de travail  S21.G00.40
                    if (NotExclut("S21.G00.40"))
                    {
                        List<CompositionSalarie> element40 = salaries[i].GetListContratDeTravail();

                        for (int j = 0; j < element40.Count(); j++)
                            AffichageListDifference(element40[j].GetList(), nodeSalarie.Nodes.Add(element40[j].CodeDsn + " : " + FAideDs.LibelleElementDsn(element40[j].CodeDsn)).Nodes);
                    }

                    // Code de rémunération  S21.G00.50
                    if (NotExclut("S21.G00.50"))
                    {
                        List<CompositionSalarie> element50 = salaries[i].GetListRemuneration50();

                        for (int j = 0; j < element50.Count(); j++)
                            AffichageListDifference(element50[j].GetList(), nodeSalarie.Nodes.Add(element50[j].CodeDsn + " : " + FAideDs.LibelleElementDsn(element50[j].CodeDsn)).Nodes);
                    }

                    // Code de montant de rémunération pour la période de paie  S21.G00.51
                    if (NotExclut("S21.G00.51"))
                    {
                        List<CompositionSalarie> element51 = salaries[i].GetListRemuneration51();

                        for (int j = 0; j < element51.Count(); j++)
                            AffichageListDifference(element51[j].GetList(), nodeSalarie.Nodes.Add(element51[j].CodeDsn + " : " + FAideDs.LibelleElementDsn(element51[j].CodeDsn)).Nodes);
                    }

                    // Code de rémunération versée en moins  S21.G00.52
                    if (NotExclut("S21.G00.52"))
                    {
                        List<CompositionSalarie> element52 = salaries[i].GetListRemuneration52();

                        for (int j = 0; j < element52.Count(); j++)
                            AffichageListDifference(element52[j].GetList(), nodeSalarie.Nodes.Add(element52[j].CodeDsn + " : " + FAideDs.LibelleElementDsn(element52[j].CodeDsn)).Nodes);
                    }

                    // Code de montant complémentaire de rémunération  S21.G00.53
                    if (NotExclut("S21.G00.53"))
                    {
                        List<CompositionSalarie> element53 = salaries[i].GetListRemuneration53();

                        for (int j = 0; j < element53.Count(); j++)
                            AffichageListDifference(element53[j].GetList(), nodeSalarie.Nodes.Add(element53[j].CodeDsn + " : " + FAideDs.LibelleElementDsn(element53[j].CodeDsn)).Nodes);
                    }

                    // Code de rappel de rémunération versée antérieurement  S21.G00.54
                    if (NotExclut("S21.G00.54"))
                    {
                        List<CompositionSalarie> element54 = salaries[i].GetListRemuneration54();

                        for (int j = 0; j < element54.Count(); j++)
                            AffichageListDifference(element54[j].GetList(), nodeSalarie.Nodes.Add(element54[j].CodeDsn + " : " + FAideDs.LibelleElementDsn(element54[j].CodeDsn)).Nodes);
                    }

                    // Code de complément retraite  S21.G00.71
                    if (NotExclut("S21.G00.71"))
                    {
                        List<CompositionSalarie> element71 = salaries[i].GetListComplementRetraitre();

                        for (int j = 0; j < element71.Count(); j++)
                            AffichageListDifference(element71[j].GetList(), nodeSalarie.Nodes.Add(element71[j].CodeDsn + " : " + FAideDs.LibelleElementDsn(element71[j].CodeDsn)).Nodes);
                    }

                    // Code de montant des cotisations individuelles   S21.G00.78
                    if (NotExclut("S21.G00.78"))
                    {
                        List<CompositionSalarie> element78 = salaries[i].GetListCotisation78();

                        for (int j = 0; j < element78.Count(); j++)
                            AffichageListDifference(element78[j].GetList(), nodeSalarie.Nodes.Add(element78[j].CodeDsn + " : " + FAideDs.LibelleElementDsn(element78[j].CodeDsn)).Nodes);
                    }

                    // Code de montant cotisation/contribution au niveau du bloc   S21.G00.79
                    if (NotExclut("S21.G00.79"))
                    {
                        List<CompositionSalarie> element79 = salaries[i].GetListCotisation79();

                        // For blocks 79 and 81 the label also shows each item's Valeur002 after
                        // the text "- 78.001 =", so repeated items carry different titles when
                        // those values differ.
                        for (int j = 0; j < element79.Count(); j++)
                            AffichageListDifference(element79[j].GetList(), nodeSalarie.Nodes.Add(element79[j].CodeDsn + " : " 
                                                                                                + FAideDs.LibelleElementDsn(element79[j].CodeDsn) + " - 78.001 = "
                                                                                                + element79[j].Valeur002).Nodes);
                    }

                    // Code de montant de contribution pour l'établissement  S21.G00.81
                    if (NotExclut("S21.G00.81"))
                    {
                        List<CompositionSalarie> element81 = salaries[i].GetListCotisation81();

                        for (int j = 0; j < element81.Count(); j++)
                            AffichageListDifference(element81[j].GetList(), nodeSalarie.Nodes.Add(element81[j].CodeDsn + " : " 
                                                                                                + FAideDs.LibelleElementDsn(element81[j].CodeDsn) + " - 78.001 = "
                                                                                                + element81[j].Valeur002).Nodes);
                    }
                }
            }


            // The two-level filter is used because employee details sit one level deeper than
            // block details.
            if (chkErrorOnly.Checked)
                ClearNotErrorSalarie();

            //Ouvre le salarié sélectionné
            if ((tvwPrincipal.SelectedNode.Parent != null) && (tvwDetail.Nodes.Count > 0))
                tvwDetail.Nodes[0].Expand();
        }

        /// <summary>
        /// Dispatches on the root node's Tag. Codes 06 and 11 share one layout, 15, 20 and 22 share
        /// another, and 23 and 30 each have their own. Any other code, or a null one, leaves the
        /// detail tree unchanged.
        /// </summary>
        private void AfficheTreeViewSecondaire(String aCode)
        {
            if (FComparaison != null)
            {
                if (aCode != null)
                {
                    switch (aCode)
                    {
                        case "S21.G00.06": AfficheTreeViewSecondaireSocieteEtablissement(aCode); break;
                        case "S21.G00.11": AfficheTreeViewSecondaireSocieteEtablissement(aCode); break;
                        case "S21.G00.15": AfficheTreeViewSecondaireAdhesionPrevoyance(aCode); break;
                        case "S21.G00.20": AfficheTreeViewSecondaireAdhesionPrevoyance(aCode); break;
                        case "S21.G00.22": AfficheTreeViewSecondaireAdhesionPrevoyance(aCode); break;
                        case "S21.G00.23": AfficheTreeViewSecondaireVirement23(aCode); break;
                        case "S21.G00.30": AfficheTreeViewSecondaireSalarie(); break;
                    }
                }
            }
        }

        /// <summary>
        /// Reached when an employee child is selected. AfficheTreeViewSecondaireSalarie itself
        /// detects the single-employee case from the parent of the selected node.
        /// </summary>
        private void AfficheTreeViewSecondaireOneSalarie()
        {
            if (FComparaison != null)
            {
                AfficheTreeViewSecondaireSalarie();
            }
        }
        #endregion Méthodes

        private void BtnComparaison_Click(object sender, EventArgs e)
        {

        }

        private void TvwPrincipal_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Root nodes carry a code Tag and go to the dispatcher. Children exist only under the
        /// employee root, so any child means one employee.
        /// </summary>
        private void TvwPrincipal_AfterSelect(object sender, TreeViewEventArgs e)
        {
            if (tvwPrincipal.SelectedNode != null)
                if (tvwPrincipal.SelectedNode.Parent == null)
                    AfficheTreeViewSecondaire(tvwPrincipal.SelectedNode.Tag.ToString());
                else
                    AfficheTreeViewSecondaireOneSalarie();
        }

        private void LstViewPrincipal_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The differences-only filter only removes nodes, so each change of the box rebuilds the
        /// detail tree from the comparison for the current selection. That rebuild is what brings
        /// back the equal items when the box is unchecked.
        /// </summary>
        private void CleanChkError()
        {
            if (tvwPrincipal.SelectedNode != null)
                if (tvwPrincipal.SelectedNode.Parent == null)
                    AfficheTreeViewSecondaire(tvwPrincipal.SelectedNode.Tag.ToString());
                else
                    AfficheTreeViewSecondaireOneSalarie();
        }
        private void ChkErrorOnly_CheckedChanged(object sender, EventArgs e)
        {
            CleanChkError();
        }

        private void CheckBox1_CheckedChanged(object sender, EventArgs e)
        {

        }

        #region Bouttons

        #region Configuration

        /// <summary>
        /// Evènement des paramêtres d'affichages
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnConfiguration_Click(object sender, EventArgs e)
        {
            // The exclusion dialog is expected to save its choices to the XML file that is read
            // back below.
            SelectionExclusion selectionExclusion = new SelectionExclusion();
            if (selectionExclusion.ShowDialog() == DialogResult.OK)
            {
                // The list is emptied before reloading, so the file replaces the previous entries
                // instead of adding to them. The current selection is then redrawn so the new
                // exclusions take effect; with nothing selected, the detail tree is simply
                // emptied.
                FListExclusion.Clear();
                //Charge les paramêtres des fichiers complementaire
                FListExclusion.LoadXmlFile();
                // Affiche les différences, sinon vide le détail
                if (tvwPrincipal.SelectedNode != null)
                    if (tvwPrincipal.SelectedNode.Parent == null)
                        AfficheTreeViewSecondaire(tvwPrincipal.SelectedNode.Tag.ToString());
                    else
                        AfficheTreeViewSecondaireOneSalarie();
                else
                    tvwDetail.Nodes.Clear();
            }
        }
        #endregion Configuration

        #region Fermer

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion Fermer
        #endregion Bouttons

        private void tvwDetail_AfterSelect(object sender, TreeViewEventArgs e)
        {

        }
    }
}
