using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BrariVel.LanguageEvent;
using CALVERENCommon;
using CALVERENCommon.LanguageData;
using Rentadex.Bellelor.Managers.Desktop.FileManagement;
using Xunit;

namespace Tests.LanguageEditor
{
    [Collection("Language files")]
    public class LanguageEditorTests
    {
        static readonly string Folder = ApplicationFileManagement.GetFolderPath(FolderType.CommonFolder) + @"\Languages";

        // The program's language files: Control.xml names the current language, one folder per language.
        static void Seed()
        {
            if (Directory.Exists(Folder)) Directory.Delete(Folder, true);
            Directory.CreateDirectory(Folder);
            File.WriteAllText(Folder + @"\Control.xml", "<Fields><Current><![CDATA[English]]></Current></Fields>");
            Language("English", "OK", "Title bar", "Ok", "Go");
            Language("Deutsch", "ok", "Titel", "Ok", "Los");
            LanguageData.Instance.CreateDataTable("ALL", "ALL");
        }

        static void Language(string name, params string[] texts)
        {
            string[] keys = { "Setup.Main.Ok", "Setup.Main.Title", "Setup.Menu.Ok", "Survey.Export.Go" };
            Directory.CreateDirectory(Folder + @"\" + name);
            File.WriteAllText(Folder + @"\" + name + @"\Language.xml", $"<Fields><Language><![CDATA[{name}]]></Language>"
                + string.Concat(keys.Select((k, i) => $"<Field name=\"{k}\"><Value><![CDATA[{texts[i]}]]></Value></Field>")) + "</Fields>");
        }

        static string Find(LanguageForm.LanguageForm form, DataGridView grid, string text, bool matchCase, bool whole, bool forwards)
        {
            var args = new FindEventArgs(matchCase, whole, forwards, "ALL", text);
            if (forwards) form.SearchForwards(args); else form.SearchBackwards(args);
            return grid.CurrentCell.Value.ToString();
        }

        [Fact]
        public void ArgumentFiltersTheGridAndFindMovesThroughIt()
        {
            Seed();
            using var form = new LanguageForm.LanguageForm(new[] { "Setup.Main" });
            form.Show(); // Load builds the table on its thread behind the please-wait dialog
            var grid = form.Controls.OfType<DataGridView>().Single();
            Assert.Equal(new[] { "Setup.Main.Ok", "Setup.Main.Title" }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value.ToString()));

            grid.CurrentCell = grid[0, 0];
            Assert.Equal("ok", Find(form, grid, "ok", true, true, true));
            Assert.Equal("Title bar", Find(form, grid, "title b", false, false, true));
            Assert.Equal("Title bar", Find(form, grid, "Title", true, true, true));
            Assert.Equal("OK", Find(form, grid, "OK", true, true, false));
        }

        [Fact]
        public void NewLanguageIsSavedAsACopyOfTheCurrentOne()
        {
            Seed();
            var dialog = new BrariVel.NewLanguageForm.NewLanguageForm();
            bool rebuilt = false;
            dialog.SetCreateDataTableThreadEvent((s, e) => rebuilt = true);
            dialog.Show();
            dialog.Controls.OfType<TextBox>().Single().Text = "Francais";
            ((Button)dialog.AcceptButton).PerformClick();

            LanguageData.Instance.CreateDataTable("ALL", "ALL");
            DataTable table = LanguageData.Instance.DataTable;
            Assert.True(rebuilt);
            Assert.Equal(table.Rows.Cast<DataRow>().Select(r => r["English"]), table.Rows.Cast<DataRow>().Select(r => r["Francais"]));
        }

        [Fact]
        public void ExportThenImportGivesTheSameTexts()
        {
            Seed();
            string file = Path.Combine(Path.GetTempPath(), "languages-test.xls");
            DataTable table = LanguageData.Instance.DataTable;
            var before = table.Rows.Cast<DataRow>().Select(r => string.Join("|", r.ItemArray)).ToArray();
            LanguageData.Instance.WriteXLS(file);
            table.Rows[0][1] = "changed";
            LanguageData.Instance.ReadXLS(file);
            Assert.Equal(before, LanguageData.Instance.DataTable.Rows.Cast<DataRow>().Select(r => string.Join("|", r.ItemArray)));
            File.Delete(file);
        }
    }
}
