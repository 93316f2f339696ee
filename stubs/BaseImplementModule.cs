// Stand-in for the clinic program's host framework (BaseImplementModule), which loads modules
// such as ReportManager: a plain module object that finds a module's functions, activates them
// and opens their dialogs, with the base classes of the module's screen and dialogs.
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using BaseImplementModule.Commons.BaseTypes;
using BaseImplementModule.Commons.Forms;
using BaseImplementModule.Commons.Functions;
using Entities;

namespace BaseImplementModule.Commons.BaseTypes
{
    /// <summary>The host's main window: it knows the signed-in user.</summary>
    public class Mainframe
    {
        public UserEntity User { get; set; }
        public UserEntity getUser() { return User; }
    }
}

namespace BaseImplementModule.Commons
{
    /// <summary>A loaded module: its functions (the AbsFunction classes of its assembly), the one active, and its dialogs.</summary>
    public class BaseModule
    {
        readonly List<AbsFunction> functions = new List<AbsFunction>();
        AbsFunction active;

        public BaseModule(Assembly assembly)
        {
            foreach (Type type in assembly.GetTypes())
            {
                if (type.IsAbstract || !typeof(AbsFunction).IsAssignableFrom(type)) continue;
                AbsFunction function = (AbsFunction)Activator.CreateInstance(type, true);
                function.Module = this;
                functions.Add(function);
            }
        }

        public Mainframe Mainframe { get; } = new Mainframe();

        public event EventHandler OnActiveFunction;
        public event EventHandler OnUnActiveFunction;

        public AbsFunction getFunctionWithId(string functionId)
        {
            return functions.Find(f => f.FunctionID == functionId);
        }

        /// <summary>Makes that function the active one, telling the one active until then, and starts it.</summary>
        public void activeWithFunction(string functionId)
        {
            AbsFunction function = getFunctionWithId(functionId);
            if (active != null && OnUnActiveFunction != null) OnUnActiveFunction(active, EventArgs.Empty);
            active = function;
            if (OnActiveFunction != null) OnActiveFunction(function, EventArgs.Empty);
            function.start();
        }

        /// <summary>Opens a dialog: creates it, loads its data and shows it without blocking.</summary>
        public void Show(Type dialogType)
        {
            BaseDialog dialog = (BaseDialog)Activator.CreateInstance(dialogType);
            dialog.LoadData();
            dialog.Show();
        }
    }
}

namespace BaseImplementModule.Commons.Functions
{
    public abstract class AbsFunction
    {
        public abstract string Description { get; }
        public abstract string FunctionID { get; }
        public abstract string FunctionName { get; }
        public BaseModule Module { get; set; }
        public object Tag { get; set; }
        public abstract void start();
    }
}

namespace BaseImplementModule.Commons.Forms
{
    public class BaseDialog : Form
    {
        public string FunctionID { get; set; }
        public bool IsReadOnly { get; set; }
        public virtual void LoadData() { }
    }

    /// <summary>A module's screen: a header panel for its tab buttons above its own controls.</summary>
    public class BaseFormSpaceHolder : UserControl
    {
        protected Panel headerPanel_FunctionButton;

        public BaseFormSpaceHolder()
        {
            headerPanel_FunctionButton = new Panel();
            headerPanel_FunctionButton.Name = "headerPanel_FunctionButton";
            headerPanel_FunctionButton.Dock = DockStyle.Top;
            Controls.Add(headerPanel_FunctionButton);
        }

        public BaseModule Module { get; set; }
        public virtual void Init() { }
        public virtual Control.ControlCollection FormContainer { get { return Controls; } }
    }
}
