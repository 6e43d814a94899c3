/*
 * Tests drive frmMain through its controls, looked up by their designer names rather than through
 * its private fields. Parse builds and shows a form, puts a path in the text box and calls
 * ParseFile. The tests then read the status line, grid cells and tree nodes. One test checks a
 * sample file's contents, one runs the program's entry point, and one checks that a missing file
 * is logged and shown.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace XML_Parsar.Tests
{
    public class FrmMainTests
    {
        /// <summary>
        /// Searching with true also looks inside tab pages. Taking the first match throws if no
        /// control has the name.
        /// </summary>
        static T Find<T>(Control form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true)[0];
        }

        static string Status(Control form)
        {
            // The status label is a ToolStripItem, not a Control, so Find can't reach it; it is
            // looked up in the strip's Items.
            return Find<StatusStrip>(form, "stsMain").Items["lblStatus"].Text;
        }

        static object Cell(Control form, string grid, int row, string column)
        {
            return Find<DataGridView>(form, grid).Rows[row].Cells[column].Value;
        }

        static frmMain Parse(string path)
        {
            frmMain form = new frmMain();
            // Showing the form gives the grids a binding context; without one, data-bound grids
            // may create no rows to read.
            form.Show();
            Find<TextBox>(form, "txtFilePath").Text = path;
            form.ParseFile();
            return form;
        }

        [Fact]
        public void ParseShowsDefinitionsTestsAndVariables()
        {
            // The sample file must be copied next to the test assembly.
            using (frmMain form = Parse(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "oval.xml")))
            {
                Assert.Equal("3 definitions, 2 tests, 2 variables", Status(form));

                Assert.Equal("oval:test:def:1", Cell(form, "dgvDefinitions", 0, "ID"));
                Assert.Equal("Windows flaw", Cell(form, "dgvDefinitions", 0, "Title"));
                Assert.Equal("Windows 10,Windows 11", Cell(form, "dgvDefinitions", 0, "Platform"));
                Assert.Equal("CVE-2024-0001", Cell(form, "dgvDefinitions", 0, "RefCode"));
                Assert.Equal("https://example.org/CVE-2024-0001", Cell(form, "dgvDefinitions", 0, "RefURL"));
                Assert.Equal("Install the latest relevant patch from the vendor website", Cell(form, "dgvDefinitions", 0, "Solution"));
                Assert.Equal(2, Cell(form, "dgvDefinitions", 2, "RiskLevel"));
                // Each pair holds the expected ProductCode and Vendor for grid rows 0 to 2.
                int[][] codesAndVendors = { new[] { 2, 1 }, new[] { 3, 3 }, new[] { 99, -1 } };
                for (int i = 0; i < 3; i++)
                {
                    Assert.Equal(codesAndVendors[i][0], Cell(form, "dgvDefinitions", i, "ProductCode"));
                    Assert.Equal(codesAndVendors[i][1], Cell(form, "dgvDefinitions", i, "Vendor"));
                }

                Assert.Equal("version55_test", Cell(form, "dgvTests", 1, "Type"));
                Assert.Equal("at least one", Cell(form, "dgvTests", 0, "Check"));

                Assert.Equal("local_variable", Cell(form, "dgvVariables", 0, "Type"));
                Assert.Equal("constant_variable", Cell(form, "dgvVariables", 1, "Type"));
                Assert.Equal("string", Cell(form, "dgvVariables", 0, "DataType"));
                Assert.Equal("oval:test:obj:1", Cell(form, "dgvVariables", 0, "ObjectRef"));
                Assert.Equal("value", Cell(form, "dgvVariables", 0, "ItemField"));
                Assert.Equal("C:\\Windows\\", Cell(form, "dgvVariables", 0, "LiteralComponent"));

                TreeView tree = Find<TreeView>(form, "tvItems");
                // The first root is the Definitions node; this takes its first definition, then
                // that definition's first criteria.
                TreeNode criteria = tree.Nodes[0].Nodes[0].Nodes[0];
                Assert.Equal("criteria OR either version", criteria.Text);
                // The trailing space comes from AddCriteriaNode joining operator and comment when
                // the comment is empty.
                Assert.Equal("criteria AND ", criteria.Nodes[0].Text);
                Assert.Equal("extend_definition oval:test:def:2 ios flaw", criteria.Nodes[0].Nodes[0].Text);
                Assert.Equal("criterion oval:test:tst:1 file version", criteria.Nodes[1].Text);
                Assert.Equal(new[] { "object_ref oval:test:obj:1", "state_ref oval:test:ste:1" },
                    tree.Nodes[1].Nodes[0].Nodes.Cast<TreeNode>().Select(n => n.Text));
            }
        }

        [Fact]
        public void StartShowsTheMainWindow()
        {
            bool shown = false;
            EventHandler close = (s, e) =>
            {
                // The list is a copy, because closing a form changes Application.OpenForms during
                // the loop.
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    shown |= f is frmMain;
                    f.Close();
                }
            };
            // Idle fires once the program's message loop is running, so the handler closes the
            // window and lets the entry point return.
            Application.Idle += close;
            try { typeof(frmMain).Assembly.EntryPoint.Invoke(null, null); }
            finally { Application.Idle -= close; }
            Assert.True(shown);
        }

        [Fact]
        public void UnreadableFileIsLoggedAndShown()
        {
            // The log goes to a fresh empty temp file, so exactly one line is expected.
            Program.ErrorFilePath = Path.GetTempFileName();
            string missing = Path.Combine(Path.GetTempPath(), "no-such-oval.xml");
            using (frmMain form = Parse(missing))
            {
                string[] lines = File.ReadAllLines(Program.ErrorFilePath);
                Assert.Single(lines);
                // The logged line must carry the same message as the status line.
                Assert.Contains(" Parse Error " + Status(form), lines[0]);
                Assert.Contains("no-such-oval.xml", Status(form));
            }
            File.Delete(Program.ErrorFilePath);
        }
    }
}
