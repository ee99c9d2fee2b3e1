/*
 * Tests drive the running Form1 through the App helper and reach its private members by
 * reflection. Each test starts a fresh form with the Received box ticked and sends two readings.
 * It then expects two rows and makes its own temporary folder. The tests cover saving to three
 * formats, cancelling at exit, and the timed auto-save.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Caliper_Timing_Data;
using NPOI.HSSF.UserModel;
using Xunit;
using static App;

public class SaveTests : IDisposable
{
    readonly App app;
    readonly Form1 form;
    /// <summary>
    /// Each test instance gets a unique folder, which Dispose deletes with everything in it.
    /// </summary>
    readonly string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());

    public SaveTests(App app)
    {
        this.app = app;
        form = app.Start(f => Find<CheckBox>(f, "checkBox_received").Checked = true);
        app.Open(form);
        app.Send("12.345mm", "-0.4860in");
        app.Rows(form, 2);
        Directory.CreateDirectory(folder);
    }

    public void Dispose()
    {
        app.Run(() => form.Dispose());
        Directory.Delete(folder, true);
    }

    /// <summary>
    /// The handler is called the way a click or tick would call it, with a null sender and empty
    /// event args.
    /// </summary>
    void Call(string method) => typeof(Form1).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { null, EventArgs.Empty });

    [Fact]
    public void Save_writes_the_table_as_xls_csv_and_txt()
    {
        // As the file names checked below show, filter indexes 1, 2 and 3 give .xls, .csv and
        // .txt. The extension is added to save_file by the save itself.
        foreach (int filter in new[] { 1, 2, 3 })
            app.Run(() =>
            {
                Field<SaveFileDialog>(form, "saveFileDialog1").FilterIndex = filter;
                Set(form, "save_file", Path.Combine(folder, "Data " + filter));
                Call("save_folder");
            });
        // Empty trailing columns still appear as commas. The inch value comes back with five
        // decimals.
        Assert.Equal(new[] { "Number, Received, Unit, Sampler, Slc Data, Slc Key, min, MAX", "1,12.345,mm,,,,,", "2,-0.48600,in,,,,," }, File.ReadAllLines(Path.Combine(folder, "Data 2.csv")));
        Assert.Equal("2\t-0.48600\tin\t\t\t\t\t", File.ReadAllLines(Path.Combine(folder, "Data 3.txt"))[2]);
        using (FileStream file = File.OpenRead(Path.Combine(folder, "Data 1.xls")))
        {
            var sheet = new HSSFWorkbook(file).GetSheetAt(0);
            Assert.Equal(" Received", sheet.GetRow(0).GetCell(1).StringCellValue);
            Assert.Equal("-0.48600", sheet.GetRow(2).GetCell(1).StringCellValue);
            // The empty Sampler cell is never created, so NPOI returns null for it.
            Assert.Null(sheet.GetRow(2).GetCell(3));
        }
        // The save flag stays set after saving and is cleared again when a new reading arrives.
        Assert.True(Field<bool>(form, "save"));
        app.Send("7mm");
        app.Rows(form, 3);
        Assert.False(Field<bool>(form, "save"));
    }

    [Fact]
    public void Exit_asks_to_save_and_Cancel_there_or_in_the_save_dialog_keeps_logging()
    {
        // The first round cancels the exit prompt. The second answers Yes and then cancels the
        // save dialog.
        foreach (string[] answers in new[] { new[] { "Cancel" }, new[] { "Yes", "Cancel" } })
        {
            bool closed = false;
            // Post does not wait, so Answer can dismiss the modal dialogs that Close raises.
            app.Post(() => { form.Close(); closed = true; });
            foreach (string answer in answers)
                app.Answer(answer);
            Until(() => closed);
        }
        Assert.Equal(" Connected ", app.Run(() => Find<StatusStrip>(form, "statusStrip1").Items["toolStripStatusLabel_connect"].Text));
        app.Send("7mm");
        app.Rows(form, 3);
    }

    [Fact]
    public void Auto_save_writes_into_a_dated_folder_of_the_chosen_one_and_starts_a_new_table()
    {
        app.Run(() =>
        {
            Set(form, "auto_save_file", folder);
            Set(form, "num_auto_save", 300);
            Find<ComboBox>(form, "comboBox_file_format").SelectedIndex = 1;
            Call("timer2_auto_save_Tick");
        });
        string dated = Assert.Single(Directory.GetDirectories(folder));
        string saved = Assert.Single(Directory.GetFiles(dated));
        Assert.Equal(".csv", Path.GetExtension(saved));
        Assert.Equal("2,-0.48600,in,,,,,", File.ReadAllLines(saved)[2]);
        // Auto-save also empties the table.
        Assert.Empty(app.Rows(form, 0));
    }
}
