/*
 * Builds a FormSpaceHolder on a new module with a logged-in user and places it on a shown form. It
 * checks the title, and that the basic and advanced command links swap which buttons are visible
 * and which link is bold.
 */
using System.Drawing;
using System.Windows.Forms;
using BaseImplementModule.Commons;
using Entities;
using GenericCommandLink;
using Xunit;

namespace ReportManager.Tests
{
    /// <summary>FormSpaceHolder: the two tabs and the title, as the example host joins them.</summary>
    public class ScreenTests
    {
        [Fact]
        public void TabsSwitchTheirButtonsAndTheActiveTab()
        {
            Data.Fresh();
            BaseModule module = Host.NewModule();
            // The module and its user are set before Init. The title is expected to join the
            // employee's name with the group name in parentheses.
            module.Mainframe.User = new UserEntity { Employee = Data.Lan, Group = new GroupEntity { GroupName = "Quản trị" } };
            FormSpaceHolder holder = new FormSpaceHolder();
            holder.Module = module;
            holder.Init();
            Assert.NotNull(holder.FormContainer);
            using (Form main = new Form())
            {
                main.Controls.Add(holder);
                // WinForms reports Visible as false for a control whose parent is not shown, so
                // the form must be shown before the visibility checks.
                main.Show();
                Assert.Equal("Tài khoản: Nguyễn Thị Lan(Quản trị)", holder.Text);
                CommandLink basic = Host.Find<CommandLink>(holder, "fCoBan"), advanced = Host.Find<CommandLink>(holder, "fNangCao");
                Control eventLog = Host.Find<Control>(holder, "bntEventLog"), patients = Host.Find<Control>(holder, "dsBenhNhan");

                // Advanced shows the event-log button, hides the patient list and bolds its own
                // link. Basic reverses this and clears the bold on advanced.
                advanced.PerformClick();
                Assert.True(eventLog.Visible);
                Assert.False(patients.Visible);
                Assert.True(advanced.Font.Bold);

                basic.PerformClick();
                Assert.False(eventLog.Visible);
                Assert.True(patients.Visible);
                Assert.True(basic.Font.Bold);
                Assert.False(advanced.Font.Bold);
            }
        }
    }
}
