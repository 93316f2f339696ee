// Stands in for the clinic program that loads the ReportManager module: it does the host's part
// and no more. Usage: mono Example.exe DATA.xml (xvfb-run -a where there is no display).
using System;
using System.Windows.Forms;
using BaseImplementModule.Commons;
using ISevicesLib;
using ReportManager;

static class Program
{
    [STAThread]
    static void Main(string[] args)
    {
        ClinicDatabase.Load(args[0]);
        BaseModule module = new BaseModule(typeof(FormSpaceHolder).Assembly);
        module.Mainframe.User = ClinicDatabase.Current.User;

        FormSpaceHolder holder = new FormSpaceHolder();
        holder.Module = module;
        holder.Init();
        Control.ControlCollection container = holder.FormContainer;

        Form main = new Form();
        main.ClientSize = holder.Size;
        holder.Dock = DockStyle.Fill;
        holder.TextChanged += delegate { main.Text = holder.Text; };
        main.Controls.Add(holder);
        Application.Run(main);
    }
}
