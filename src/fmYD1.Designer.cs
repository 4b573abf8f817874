namespace Ixvonix.Client.AppPages_HY {
    
    
    partial class fmYD1 {
        
        private System.Windows.Forms.SplitContainer splitContainer1;
        
        private System.Windows.Forms.TextBox txtHW;
        
        private System.Windows.Forms.TableLayoutPanel tlpBody;
        
        private System.Windows.Forms.TextBox txtDZ;
        
        private System.Windows.Forms.TextBox txtTZZ;
        
        private System.Windows.Forms.TextBox txtSHR;
        
        private System.Windows.Forms.TextBox txtSZZ;
        
        private System.Windows.Forms.DataGridView dgvGrid;
        
        private System.Windows.Forms.TextBox txtFZ;
        
        private System.Windows.Forms.ListBox lbxFZM;
        
        private System.Windows.Forms.ListBox lbxDZM;
        
        private System.Windows.Forms.ListBox lbxFHR;
        
        private System.Windows.Forms.ListBox lbxPM;
        
        private System.Windows.Forms.ListBox lbxBZ;
        
        private System.Windows.Forms.ComboBox cbxZCLX1;
        
        private System.Windows.Forms.ComboBox cbxJHH;
        
        private System.Windows.Forms.ListBox lbxJHH;
        
        private System.Windows.Forms.TextBox txtTMC;
        
        private System.Windows.Forms.TextBox txtQXR;
        
        private System.Windows.Forms.TextBox txtY;
        
        private System.Windows.Forms.CheckBox cbxCZC;
        
        private System.Windows.Forms.CheckBox cbxTZC;
        
        private System.Drawing.Printing.PrintDocument printDocument;
        
        private System.Windows.Forms.PrintPreviewDialog printPreviewDialog;
        
        private System.Windows.Forms.Button btnreresh;
        
        private System.Windows.Forms.ListBox lbxSHR;
        
        private System.Windows.Forms.Label lbHWHZ;
        
        private System.Windows.Forms.Panel panel3;
        
        private System.Windows.Forms.Panel panel1;
        
        private System.Windows.Forms.Label lbYSHM;
        
        private System.Windows.Forms.Timer timerRF;
    }
}
