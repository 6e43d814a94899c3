using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using System.Xml;

namespace XML_Parsar
{
    /// <summary>
    /// The main window: reads the OVAL XML file named in the text box and shows its definitions,
    /// tests and variables.
    /// </summary>
    partial class frmMain : Form
    {
        #region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="T:frmMain"/> class.
        /// </summary>
        public frmMain()
        {
            InitializeComponent();
        }
        #endregion

        #region Event Handlers

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            if (ofdOval.ShowDialog(this) == DialogResult.OK)
                txtFilePath.Text = ofdOval.FileName;
        }

        private void btnParse_Click(object sender, EventArgs e)
        {
            ParseFile();
        }

        #endregion

        #region Methods

        /// <summary>
        /// Parses the file named in the text box and fills the grids, the tree and the status line.
        /// A file that can't be read is logged to <see cref="Program.ErrorFilePath"/> and its
        /// message shown in the status line; what was shown before stays.
        /// </summary>
        internal void ParseFile()
        {
            try
            {
                XmlDocument doc = new XmlDocument();
                doc.Load(txtFilePath.Text);

                List<OvalDefinition> definitions = ReadSection<OvalDefinition>(doc, "definitions", (d, n) => d.ImportXmlNode(n));
                List<OvalTest> tests = ReadSection<OvalTest>(doc, "tests", (t, n) => t.ImportXmlNode(n));
                List<OvalVariable> variables = ReadSection<OvalVariable>(doc, "variables", (v, n) => v.ImportXmlNode(n));

                dgvDefinitions.DataSource = definitions;
                dgvTests.DataSource = tests;
                dgvVariables.DataSource = variables;
                FillTree(definitions, tests);

                lblStatus.Text = definitions.Count + " definitions, " + tests.Count + " tests, " +
                    variables.Count + " variables";
            }
            catch (Exception ex)
            {
                // Logged the way Program.Main logs: one timestamped line appended to the day's file.
                using (StreamWriter w = new StreamWriter(Program.ErrorFilePath, true))
                {
                    w.Write(DateTime.Now + " Parse Error " + ex.Message);
                    w.Write(Environment.NewLine);
                }
                lblStatus.Text = ex.Message;
            }
        }

        /// <summary>
        /// Imports each element child of the named section under the document element into a new
        /// item; comments and text between the elements are skipped. A missing section gives none.
        /// </summary>
        private static List<T> ReadSection<T>(XmlDocument doc, string name, Action<T, XmlNode> import) where T : new()
        {
            List<T> items = new List<T>();
            XmlNode section = doc.DocumentElement[name];
            if (section != null)
                foreach (XmlNode node in section.ChildNodes)
                    if (node.NodeType == XmlNodeType.Element)
                    {
                        T item = new T();
                        import(item, node);
                        items.Add(item);
                    }
            return items;
        }

        /// <summary>
        /// Shows each definition's criteria tree and each test's object and state references,
        /// which the grids can't show.
        /// </summary>
        private void FillTree(List<OvalDefinition> definitions, List<OvalTest> tests)
        {
            tvItems.BeginUpdate();
            tvItems.Nodes.Clear();

            TreeNode definitionsNode = tvItems.Nodes.Add("Definitions");
            foreach (OvalDefinition definition in definitions)
            {
                TreeNode node = definitionsNode.Nodes.Add(definition.ID + " " + definition.Title);
                foreach (Criteria criteria in definition.Criteria)
                    AddCriteriaNode(node.Nodes, criteria);
            }

            TreeNode testsNode = tvItems.Nodes.Add("Tests");
            foreach (OvalTest test in tests)
            {
                TreeNode node = testsNode.Nodes.Add(test.ID + " " + test.Comment);
                foreach (string objectRef in test.ObjectRef)
                    node.Nodes.Add("object_ref " + objectRef);
                foreach (string stateRef in test.StateRef)
                    node.Nodes.Add("state_ref " + stateRef);
            }

            tvItems.ExpandAll();
            tvItems.EndUpdate();
        }

        /// <summary>
        /// Adds a node for the criteria, with its nested criteria, criterion and extend_definition
        /// entries as child nodes.
        /// </summary>
        private static void AddCriteriaNode(TreeNodeCollection nodes, Criteria criteria)
        {
            TreeNode node = nodes.Add("criteria " + criteria.Operator + " " + criteria.Comment);
            foreach (Criteria subCriteria in criteria.SubCriteria)
                AddCriteriaNode(node.Nodes, subCriteria);
            foreach (Criterion criterion in criteria.Criterion)
                node.Nodes.Add("criterion " + criterion.TestRef + " " + criterion.Comment);
            foreach (ExtendedDefinition extended in criteria.ExtendedDefinition)
                node.Nodes.Add("extend_definition " + extended.DefinitionRef + " " + extended.Comment);
        }

        #endregion
    }
}
