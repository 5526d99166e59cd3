/*
 * These are xUnit tests that start the program as Main does and then inspect the page in its
 * window. Start subscribes an Application.Idle handler before calling Execute, so the handler can
 * act once the window is open. It takes the window's first control, which is the page the stub's
 * Run added, and closes the window when done.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

public class ExampleTests
{
    // Starts the program as Main does and, once its window is up, reads what atIdle returns from the page.
    private static string Start(Func<Control, string> atIdle)
    {
        string seen = null;
        EventHandler idle = null;
        idle = delegate
        {
            // Idle is raised each time the message queue empties, so the handler removes itself
            // first and reads the page only once.
            Application.Idle -= idle;
            Form window = Application.OpenForms[0];
            // An exception becomes the returned text, so a failing assertion shows it. The finally
            // block still closes the window so the run can end.
            try { seen = atIdle(window.Controls[0]); }
            catch (Exception e) { seen = e.ToString(); }
            finally { window.Close(); }
        };
        Application.Idle += idle;
        new MS.Xaml.SecureEntry().Execute(new string[0]);
        return seen;
    }

    [Fact]
    public void StartShowsTheExamplePage()
    {
        string seen = Start(page =>
        {
            Control button = page.Controls.OfType<Button>().Single(), text = page.Controls.Find("TextArea", false).Single();
            return string.Join("|", page.BackColor.Name, button.Text, button.Height, text.ForeColor.Name, text.Font.Size, text.Text);
        });
        Assert.Equal("LightBlue|Clicky|100|White|96|Hello, world!", seen);
    }

    [Fact]
    public void EachClickAppendsButtonClicked()
    {
        string seen = Start(page =>
        {
            Button button = page.Controls.OfType<Button>().Single();
            button.PerformClick();
            button.PerformClick();
            return page.Controls.Find("TextArea", false).Single().Text;
        });
        Assert.Equal("Hello, world!Button clickedButton clicked", seen);
    }
}
