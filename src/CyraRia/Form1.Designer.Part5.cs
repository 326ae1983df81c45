/*
 * Finishes building the form by wiring menu items to click handlers, setting form properties, then
 * ending initialization and resuming layout everywhere.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Text;
using System.Security.Cryptography;
using System.Diagnostics;
using System.Windows.Forms.DataVisualization.Charting;
using ExcelDataReader; // https://github.com/ExcelDataReader/ExcelDataReader

namespace CyraRia
{
    partial class Form1 : FormBase
    {
        /// <summary>
        /// Ends with EndInit and ResumeLayout/PerformLayout, so the form and its panels lay out
        /// once after every setting above is applied.
        /// </summary>
        private void InitializeComponentPart5()
        {
                    System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.downloadTemplateToolStripMenuItem2.Text = "Download Template";
            this.downloadTemplateToolStripMenuItem2.Click += new System.EventHandler(this.menuItemNSSget_Click);
            this.uploadProcessToolStripMenuItem2.Image = global::CyraRia.Properties.Resources.upload;
            this.uploadProcessToolStripMenuItem2.Name = "uploadProcessToolStripMenuItem2";
            this.uploadProcessToolStripMenuItem2.Size = new System.Drawing.Size(188, 26);
            this.uploadProcessToolStripMenuItem2.Text = "Upload && Process";
            this.uploadProcessToolStripMenuItem2.Click += new System.EventHandler(this.menuItemNSSset_Click);
            //
            // smithWilsonCurvesBatchGenerationToolStripMenuItem
            //
            this.smithWilsonCurvesBatchGenerationToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.downloadTemplateToolStripMenuItem1,
            this.uploadProcessToolStripMenuItem1});
            this.smithWilsonCurvesBatchGenerationToolStripMenuItem.Image = global::CyraRia.Properties.Resources.magic;
            this.smithWilsonCurvesBatchGenerationToolStripMenuItem.Name = "smithWilsonCurvesBatchGenerationToolStripMenuItem";
            this.smithWilsonCurvesBatchGenerationToolStripMenuItem.Size = new System.Drawing.Size(293, 26);
            this.smithWilsonCurvesBatchGenerationToolStripMenuItem.Text = "Smith-Wilson Curves Batch Generation";
            this.smithWilsonCurvesBatchGenerationToolStripMenuItem.ToolTipText = resources.GetString("smithWilsonCurvesBatchGenerationToolStripMenuItem.ToolTipText");
            //
            // downloadTemplateToolStripMenuItem1
            //
            this.downloadTemplateToolStripMenuItem1.Image = global::CyraRia.Properties.Resources.download;
            this.downloadTemplateToolStripMenuItem1.Name = "downloadTemplateToolStripMenuItem1";
            this.downloadTemplateToolStripMenuItem1.Size = new System.Drawing.Size(188, 26);
            this.downloadTemplateToolStripMenuItem1.Text = "Download Template";
            this.downloadTemplateToolStripMenuItem1.Click += new System.EventHandler(this.menuItemEIOPASWDownload_Click);
            //
            // uploadProcessToolStripMenuItem1
            //
            this.uploadProcessToolStripMenuItem1.Image = Properties.Resources.upload;
            this.uploadProcessToolStripMenuItem1.Name = "uploadProcessToolStripMenuItem1";
            this.uploadProcessToolStripMenuItem1.Size = new System.Drawing.Size(188, 26);
            this.uploadProcessToolStripMenuItem1.Text = "Upload && Process";
            this.uploadProcessToolStripMenuItem1.Click += new System.EventHandler(this.menuItemEIOPASWUpload_Click);
            //
            // splineInterpolationUseWithCautionToolStripMenuItem
            //
            this.splineInterpolationUseWithCautionToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.downloadTemplateToolStripMenuItem,
            this.uploadProcessToolStripMenuItem});
            this.splineInterpolationUseWithCautionToolStripMenuItem.Image = global::CyraRia.Properties.Resources.magic;
            this.splineInterpolationUseWithCautionToolStripMenuItem.Name = "splineInterpolationUseWithCautionToolStripMenuItem";
            this.splineInterpolationUseWithCautionToolStripMenuItem.Size = new System.Drawing.Size(293, 26);
            this.splineInterpolationUseWithCautionToolStripMenuItem.Text = "Spline Interpolation (Use With Caution)";
            this.splineInterpolationUseWithCautionToolStripMenuItem.ToolTipText = "Different Algorithms for Curve Extrapolation\r\nSome might not be always reliable.";
            //
            // downloadTemplateToolStripMenuItem
            //
            this.downloadTemplateToolStripMenuItem.Image = global::CyraRia.Properties.Resources.download;
            this.downloadTemplateToolStripMenuItem.Name = "downloadTemplateToolStripMenuItem";
            this.downloadTemplateToolStripMenuItem.Size = new System.Drawing.Size(188, 26);
            this.downloadTemplateToolStripMenuItem.Text = "Download Template";
            this.downloadTemplateToolStripMenuItem.Click += new System.EventHandler(this.menuItemLIget_Click);
            //
            // uploadProcessToolStripMenuItem
            //
            this.uploadProcessToolStripMenuItem.Image = global::CyraRia.Properties.Resources.upload;
            this.uploadProcessToolStripMenuItem.Name = "uploadProcessToolStripMenuItem";
            this.uploadProcessToolStripMenuItem.Size = new System.Drawing.Size(188, 26);
            this.uploadProcessToolStripMenuItem.Text = "Upload && Process";
            this.uploadProcessToolStripMenuItem.Click += new System.EventHandler(this.menuItemNSS_LI_Click);
            // 
            // selectRangeToolStripMenuItem
            // 
            this.selectRangeToolStripMenuItem.Name = "selectRangeToolStripMenuItem";
            this.selectRangeToolStripMenuItem.Size = new System.Drawing.Size(293, 26);
            this.selectRangeToolStripMenuItem.Text = "Select Excel Range";
            this.selectRangeToolStripMenuItem.Click += new System.EventHandler(this.selectRangeToolStripMenuItem_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.contentsToolStripMenuItem,
            this.indexToolStripMenuItem,
            this.searchToolStripMenuItem,
            this.toolStripSeparator5,
            this.queryFeedbackToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.H)));
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(130, 18);
            this.helpToolStripMenuItem.Text = "&Help && Demo Inputs";
            // 
            // contentsToolStripMenuItem
            // 
            this.contentsToolStripMenuItem.Image = global::CyraRia.Properties.Resources.info_circle;
            this.contentsToolStripMenuItem.Name = "contentsToolStripMenuItem";
            this.contentsToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.M)));
            this.contentsToolStripMenuItem.Size = new System.Drawing.Size(229, 26);
            this.contentsToolStripMenuItem.Text = "User &Manual";
            this.contentsToolStripMenuItem.Click += new System.EventHandler(this.menuItemUserManual_Click);
            // 
            // indexToolStripMenuItem
            // 
            this.indexToolStripMenuItem.Image = global::CyraRia.Properties.Resources.info_circle;
            this.indexToolStripMenuItem.Name = "indexToolStripMenuItem";
            this.indexToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.N)));
            this.indexToolStripMenuItem.Size = new System.Drawing.Size(229, 26);
            this.indexToolStripMenuItem.Text = "Latest Release &Note";
            this.indexToolStripMenuItem.Click += new System.EventHandler(this.menuItemLatestReleaseNote_Click);
            // 
            // searchToolStripMenuItem
            // 
            this.searchToolStripMenuItem.Image = global::CyraRia.Properties.Resources.download;
            this.searchToolStripMenuItem.Name = "searchToolStripMenuItem";
            this.searchToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.I)));
            this.searchToolStripMenuItem.Size = new System.Drawing.Size(229, 26);
            this.searchToolStripMenuItem.Text = "Demo &Inputsheets";
            this.searchToolStripMenuItem.Click += new System.EventHandler(this.menuItemDemoInputs_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(226, 6);
            // 
            // queryFeedbackToolStripMenuItem
            // 
            this.queryFeedbackToolStripMenuItem.Image = global::CyraRia.Properties.Resources.mailbox;
            this.queryFeedbackToolStripMenuItem.Name = "queryFeedbackToolStripMenuItem";
            this.queryFeedbackToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Q)));
            this.queryFeedbackToolStripMenuItem.Size = new System.Drawing.Size(229, 26);
            this.queryFeedbackToolStripMenuItem.Text = "&Query && Feedback";
            this.queryFeedbackToolStripMenuItem.Click += new System.EventHandler(this.menuItemFeedback_Click);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.ClientSize = new System.Drawing.Size(804, 611);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.flpAll);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.HelpButton = true;
            this.MaximizeBox = false;
            this.Name = "Form1";
            this.Text = "SCR Calculator";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            this.Load += new System.EventHandler(this.Form1_Load);
            ((System.ComponentModel.ISupportInitialize)(this.nudCurrencyHR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudLTV)).EndInit();
            this.tlpMV.ResumeLayout(false);
            this.tlpMV.PerformLayout();
            this.panelCouponFreq.ResumeLayout(false);
            this.panelCouponFreq.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudAmortised)).EndInit();
            this.tlpSCRFormat.ResumeLayout(false);
            this.tlpSCRFormat.PerformLayout();
            this.panelSCRformat.ResumeLayout(false);
            this.panelSCRformat.PerformLayout();
            this.tlpIRStressDirection.ResumeLayout(false);
            this.tlpIRStressDirection.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.tlpValDate.ResumeLayout(false);
            this.tlpValDate.PerformLayout();
            this.tlpBaseCurr.ResumeLayout(false);
            this.tlpBaseCurr.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.tlpAC.ResumeLayout(false);
            this.tlpAC.PerformLayout();
            this.flpAll.ResumeLayout(false);
            this.flpAll.PerformLayout();
            this.flpSettings.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.tlpMthlyData.ResumeLayout(false);
            this.tlpMthlyData.PerformLayout();
            this.tlpCurrencyRisk.ResumeLayout(false);
            this.tlpCurrencyRisk.PerformLayout();
            this.tlpAutoWebExplain.ResumeLayout(false);
            this.tlpAutoWebExplain.PerformLayout();
            this.tlpConcentrationRisk.ResumeLayout(false);
            this.tlpConcentrationRisk.PerformLayout();
            this.tlpYldConvention.ResumeLayout(false);
            this.tlpYldConvention.PerformLayout();
            this.tlpNNEqSCR.ResumeLayout(false);
            this.tlpNNEqSCR.PerformLayout();
            this.flpAssetInputs.ResumeLayout(false);
            this.flpAssetInputs.PerformLayout();
            this.tlpCountry.ResumeLayout(false);
            this.tlpCountry.PerformLayout();
            this.tlpCurrency.ResumeLayout(false);
            this.tlpCurrency.PerformLayout();
            this.tlpCurrencyHR.ResumeLayout(false);
            this.tlpCurrencyHR.PerformLayout();
            this.tlpRating.ResumeLayout(false);
            this.tlpRating.PerformLayout();
            this.tlpNominal.ResumeLayout(false);
            this.tlpNominal.PerformLayout();
            this.tlpCoupon.ResumeLayout(false);
            this.tlpCoupon.PerformLayout();
            this.tlpCouponFreq.ResumeLayout(false);
            this.tlpCouponFreq.PerformLayout();
            this.tlpExpRet.ResumeLayout(false);
            this.tlpExpRet.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudExpRet)).EndInit();
            this.tlpMaturity.ResumeLayout(false);
            this.tlpMaturity.PerformLayout();
            this.tlpFloating.ResumeLayout(false);
            this.tlpFloating.PerformLayout();
            this.tlpCallable.ResumeLayout(false);
            this.tlpCallable.PerformLayout();
            this.tlpSeniority.ResumeLayout(false);
            this.tlpSeniority.PerformLayout();
            this.tlpLTV.ResumeLayout(false);
            this.tlpLTV.PerformLayout();
            this.tlpDSCR.ResumeLayout(false);
            this.tlpDSCR.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudDSCR)).EndInit();
            this.tlpRoR.ResumeLayout(false);
            this.tlpRoR.PerformLayout();
            this.tlpRoR2.ResumeLayout(false);
            this.tlpRoR2.PerformLayout();
            this.tlpRoR3.ResumeLayout(false);
            this.tlpRoR3.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.tlpRoR4.ResumeLayout(false);
            this.tlpRoR4.PerformLayout();
            this.tlpRoR5.ResumeLayout(false);
            this.tlpRoR5.PerformLayout();
            this.tlpRoR6.ResumeLayout(false);
            this.tlpRoR6.PerformLayout();
            this.tlpPSA.ResumeLayout(false);
            this.tlpPSA.PerformLayout();
            this.tlpPSA2.ResumeLayout(false);
            this.tlpPSA2.PerformLayout();
            this.tlpPDLGD.ResumeLayout(false);
            this.tlpPDLGD.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudLGD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPD)).EndInit();
            this.tlpComboID.ResumeLayout(false);
            this.tlpComboID.PerformLayout();
            this.tlpFutureDelivery.ResumeLayout(false);
            this.tlpFutureDelivery.PerformLayout();
            this.tlpIsItDerivative.ResumeLayout(false);
            this.tlpIsItDerivative.PerformLayout();
            this.tlpAmortised.ResumeLayout(false);
            this.tlpAmortised.PerformLayout();
            this.tlpCallPut.ResumeLayout(false);
            this.tlpCallPut.PerformLayout();
            this.flpCalcBtns.ResumeLayout(false);
            this.flpCalcBtns.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
