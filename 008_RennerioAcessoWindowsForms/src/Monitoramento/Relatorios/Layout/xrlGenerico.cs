/*
 * Builds a landscape A4 report whose layout comes from InitializeComponent. The constructor then
 * sets the header title and page-footer texts. The bottom margin pairs a bold "Pagina " label with
 * the page-number field beside it. Callers fill the two public detail bands with their own
 * content.
 */
using DevExpress.XtraReports.UI;
using DevExpress.Drawing;
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using DevExpress.Drawing.Printing;

namespace Rennerio.Acesso.WindowsForms.Monitoramento.Relatorios.Layout
{
  public class xrlGenerico : DevExpress.XtraReports.UI.XtraReport
  {
    private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
    private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
    private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
    private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
    private DevExpress.XtraReports.UI.XRLabel xrLabel1;
    private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo1;
    private DevExpress.XtraReports.UI.XRLabel xrlTitulo;
    /// <summary>
    /// Public so callers can add controls; InitializeComponent puts none in it, nor in Detail1.
    /// </summary>
    public DetailBand Detail;
    private DetailReportBand DetailReport;
    public DetailBand Detail1;
    private XRLabel xrlRodape;
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// The labels exist only after InitializeComponent, so the texts must be set afterwards; with
    /// the default empty pRodape, the page footer still takes 52.5 units.
    /// </summary>
    public xrlGenerico(string pTitulo = "RELATÓRIO GENÉRICO", string pRodape = "")
    {
      InitializeComponent();
      xrlTitulo.Text = pTitulo;
      xrlRodape.Text = pRodape;
    }

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      Detail = new DevExpress.XtraReports.UI.DetailBand();
      TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
      BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
      xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
      xrPageInfo1 = new DevExpress.XtraReports.UI.XRPageInfo();
      ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
      xrlTitulo = new DevExpress.XtraReports.UI.XRLabel();
      PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
      DetailReport = new DevExpress.XtraReports.UI.DetailReportBand();
      Detail1 = new DevExpress.XtraReports.UI.DetailBand();
      xrlRodape = new DevExpress.XtraReports.UI.XRLabel();
      ((ISupportInitialize)(this)).BeginInit();
      // 
      // Detail
      // 
      Detail.Expanded = false;
      Detail.Name = "Detail";
      Detail.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
      Detail.TextAlignment = TextAlignment.TopLeft;
      // 
      // TopMargin
      // 
      TopMargin.HeightF = 49F;
      TopMargin.Name = "TopMargin";
      TopMargin.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
      TopMargin.TextAlignment = TextAlignment.TopLeft;
      // 
      // BottomMargin
      // 
      BottomMargin.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { xrLabel1, xrPageInfo1});
      BottomMargin.HeightF = 52.5F;
      BottomMargin.Name = "BottomMargin";
      BottomMargin.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
      BottomMargin.TextAlignment = TextAlignment.TopLeft;
      // 
      // xrLabel1
      // 
      xrLabel1.Font = new DXFont("Times New Roman", 9.75F, DXFontStyle.Bold);
      xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(932.2501F, 0F);
      xrLabel1.Name = "xrLabel1";
      xrLabel1.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
      xrLabel1.SizeF = new System.Drawing.SizeF(67.70825F, 23F);
      xrLabel1.StylePriority.UseFont = false;
      xrLabel1.StylePriority.UseTextAlignment = false;
      xrLabel1.Text = "Pagina ";
      xrLabel1.TextAlignment = TextAlignment.MiddleRight;
      // 
      // xrPageInfo1
      // 
      xrPageInfo1.Font = new DXFont("Times New Roman", 9.75F, DXFontStyle.Bold);
      xrPageInfo1.LocationFloat = new DevExpress.Utils.PointFloat(999.9583F, 0F);
      xrPageInfo1.Name = "xrPageInfo1";
      xrPageInfo1.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
      xrPageInfo1.SizeF = new System.Drawing.SizeF(75.00006F, 23F);
      xrPageInfo1.StylePriority.UseFont = false;
      xrPageInfo1.StylePriority.UseTextAlignment = false;
      xrPageInfo1.TextAlignment = TextAlignment.MiddleCenter;
      // 
      // ReportHeader
      // 
      ReportHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { xrlTitulo});
      ReportHeader.HeightF = 62.5F;
      ReportHeader.Name = "ReportHeader";
      // 
      // xrlTitulo
      // 
      xrlTitulo.Font = new DXFont("Times New Roman", 20F, DXFontStyle.Bold);
      xrlTitulo.LocationFloat = new DevExpress.Utils.PointFloat(50F, 0F);
      xrlTitulo.Name = "xrlTitulo";
      xrlTitulo.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
      xrlTitulo.SizeF = new System.Drawing.SizeF(969F, 52.5F);
      xrlTitulo.StylePriority.UseFont = false;
      xrlTitulo.StylePriority.UseTextAlignment = false;
      xrlTitulo.TextAlignment = TextAlignment.MiddleCenter;
      // 
      // PageFooter
      // 
      PageFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { xrlRodape});
      PageFooter.HeightF = 52.5F;
      PageFooter.Name = "PageFooter";
      // 
      // DetailReport
      // 
      DetailReport.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] { Detail1});
      DetailReport.Expanded = false;
      DetailReport.Level = 0;
      DetailReport.Name = "DetailReport";
      // 
      // Detail1
      // 
      Detail1.Name = "Detail1";
      // 
      // xrlRodape
      // 
      xrlRodape.Font = new DXFont("Times New Roman", 20F, DXFontStyle.Bold);
      xrlRodape.LocationFloat = new DevExpress.Utils.PointFloat(50F, 0F);
      xrlRodape.Name = "xrlRodape";
      xrlRodape.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
      xrlRodape.SizeF = new System.Drawing.SizeF(969F, 52.5F);
      xrlRodape.StylePriority.UseFont = false;
      xrlRodape.StylePriority.UseTextAlignment = false;
      xrlRodape.TextAlignment = TextAlignment.MiddleCenter;
      // 
      // xrlGenerico
      // 
      Bands.AddRange(new DevExpress.XtraReports.UI.Band[] { Detail, TopMargin, BottomMargin, ReportHeader, PageFooter, DetailReport});
      Landscape = true;
      Margins = new DXMargins(49F, 45F, 49F, 52F);
      PageHeight = 827;
      PageWidth = 1169;
      PaperKind = DXPaperKind.A4;
      Version = "20.2";

            ((ISupportInitialize)(this)).EndInit();

    }

    #endregion
  }
}
