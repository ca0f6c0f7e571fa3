/*
 * A WPF window whose button runs a workflow activity and shows its returnValue output in a message
 * box.
 */
using System.Collections.Generic;

//custom
using WFProject;
using System.Activities;
using System.Windows;

namespace WPFProject
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        public MainWindow()
        {
            InitializeComponent();
        }

        private void button1_Click(object sender, RoutedEventArgs e)
        {
            // Invoke blocks the UI thread until the workflow finishes, then returns its output
            // arguments keyed by name.
            IDictionary<string, object> result = WorkflowInvoker.Invoke(new WFProject.Activity1());
            MessageBox.Show(result["returnValue"].ToString());
        }
    }
}
