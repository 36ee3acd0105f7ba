namespace Fentania.Security.DC
{
    partial class FentaniaSecurityDCModule
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
    }
}
