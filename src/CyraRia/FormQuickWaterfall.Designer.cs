namespace CyraRia
{
    partial class FormQuickWaterfall
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.DataVisualization.Charting.Chart ChartWaterfall;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            this.ChartWaterfall = new System.Windows.Forms.DataVisualization.Charting.Chart();
            ((System.ComponentModel.ISupportInitialize)(this.ChartWaterfall)).BeginInit();
            this.SuspendLayout();
            // 
            // ChartWaterfall
            // 
            chartArea1.Name = "ChartArea1";
            this.ChartWaterfall.ChartAreas.Add(chartArea1);
            this.ChartWaterfall.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ChartWaterfall.Location = new System.Drawing.Point(0, 0);
            this.ChartWaterfall.Name = "ChartWaterfall";
            this.ChartWaterfall.Size = new System.Drawing.Size(784, 411);
            this.ChartWaterfall.TabIndex = 0;
            this.ChartWaterfall.Text = "ChartWaterfall";
            // 
            // FormQuickWaterfall
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 411);
            this.Controls.Add(this.ChartWaterfall);
            this.Name = "FormQuickWaterfall";
            this.Text = "Market SCR Waterfall";
            this.Load += new System.EventHandler(this.FormQuickWaterfall_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ChartWaterfall)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
