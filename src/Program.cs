/*
 * Runs the Windows message loop with Login as its main form.
 */
namespace PelreRix;

static class Program
{
    [STAThread]
    static void Main()
    {
        Application.Run(new Login());
    }
}
