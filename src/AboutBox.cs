using System;
using System.Reflection;
using System.Windows.Forms;

namespace MovieThumb
{
    /// <summary>
    /// Help → About: the assembly's title, version, copyright and description.
    /// </summary>
    partial class AboutBox : Form
    {
        public AboutBox()
        {
            InitializeComponent();
            Assembly assembly = Assembly.GetExecutingAssembly();
            this.Text = String.Format("About {0}", AssemblyAttribute<AssemblyTitleAttribute>(assembly).Title);
            this.lblProductName.Text = AssemblyAttribute<AssemblyProductAttribute>(assembly).Product;
            this.lblVersion.Text = String.Format("Version {0}", assembly.GetName().Version);
            this.lblCopyright.Text = AssemblyAttribute<AssemblyCopyrightAttribute>(assembly).Copyright;
            this.txtDescription.Text = AssemblyAttribute<AssemblyDescriptionAttribute>(assembly).Description;
        }

        private static T AssemblyAttribute<T>(Assembly assembly) where T : Attribute
        {
            return (T)Attribute.GetCustomAttribute(assembly, typeof(T));
        }
    }
}
