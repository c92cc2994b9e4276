// Stand-in for DevExpress v12.1 (not available here): see stubs/DevExpress/README.md.
using System;
using System.ComponentModel;

namespace DevExpress.XtraEditors.Controls
{
    public delegate void ProcessNewValueEventHandler(object sender, ProcessNewValueEventArgs e);

    public partial class ProcessNewValueEventArgs : EventArgs
    {
        public ProcessNewValueEventArgs(object displayValue) { DisplayValue = displayValue; }
        /// <summary>The text the user typed that matches no row.</summary>
        public object DisplayValue { get; set; }
        public bool Handled { get; set; }
    }
}
