using DevExpress.XtraEditors;
using pumaCari;
using pumaSistem;
using pumaStok;
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace pumaStandart
{
	/// <summary>
	/// Dealer order screen: a date, route and distribution warehouse pick the dealers listed, each
	/// dealer's daily order is entered, and delivery documents are created from the orders.
	/// </summary>
	public class frmSiparisBayi : DevExpress.XtraEditors.XtraForm
	{
		/// <summary>
		/// The dealer-related lists and tables below stay null until something assigns them, since
		/// the constructor only builds the controls.
		/// </summary>
		CariKartList KaynakCariListe;
		pumaArac.AracGuzergahList GuzergahListe;
		CariKartList CariListe;
		StokDepoList DagitimDepoList;
		ParametreList Parametreler;
		DataTable CariListeTablosu;
		DataTable StokDurumTablosu;
		/// <summary>
		/// Starts true at construction; no shown code sets it false, so any check on it sees true.
		/// </summary>
		bool Baslangic = true;
		/// <summary>
		/// EvrakCari and EvrakDepo are only declared here; no shown code assigns them, so they stay
		/// null.
		/// </summary>
		CariKart EvrakCari;
		StokDepo EvrakDepo;
		DataTable EvrakTipTablo;

		/// <summary>
		/// Returns true for every connection, dealer and date, so a caller branching on it always
		/// takes the true path.
		/// </summary>
		private bool SiparisVar(SqlConnection scn, CariKart cari, DateTime tarih)
		{
			return true;
		}

		private void frmSiparisBayi_Init()
		{
		}

		private void StokDurumTablosu_Doldur()
		{
		}

		private void SiparisKayit()
		{
		}

		private void NesneKopyala(object kaynak, object hedef)
		{
		}

		/// <summary>
		/// Returns true whatever the source and target dates are, including when both are the same
		/// day.
		/// </summary>
		private bool SiparisKopya(SqlConnection scn, CariKart cari, DateTime tarihKopya, DateTime tarihHedef)
		{
			return true;
		}

		private void EvrakTipTablo_Olustur(CariKart cari)
		{
		}

		/// <summary>
		/// Always returns null, so any caller that iterates or counts the result has to check for
		/// null first.
		/// </summary>
		private EvrakKalemList TeslimatKalemListele(CariKart cari, DateTime tarih, StokDepo depo)
		{
			return null;
		}

		private void KalemKopyala(EvrakKalem kaynak, EvrakKalem hedef)
		{
		}

		/// <summary>
		/// Returns null rather than a ResultInfo, so a caller reading a status from the result must
		/// check for null first.
		/// </summary>
		private ResultInfo KalemStokHareket(SqlConnection scn, SqlTransaction trn, EvrakKalem kalem)
		{
			return null;
		}

		/// <summary>
		/// Returns null for any item list, empty or not; a grid or report bound to this result gets
		/// no DataSet.
		/// </summary>
		private DataSet KalemData(EvrakKalemList kalemler)
		{
			return null;
		}
		/// <summary>
		/// Only builds the controls; no lists are loaded and no database is opened here.
		/// </summary>
		public frmSiparisBayi()
		{
			InitializeComponent();
		}

		private void frmSiparisBayi_Load(object sender, EventArgs e)
		{
		}

		private void dteSiparisTarih_EditValueChanged(object sender, EventArgs e)
		{
		}

		private void lueGuzergah_EditValueChanged(object sender, EventArgs e)
		{
		}

		private void lueGuzergah_KeyDown(object sender, KeyEventArgs e)
		{
		}

		private void lueDagitimDepo_KeyDown(object sender, KeyEventArgs e)
		{
		}

		private void cmdUrunDurum_Click(object sender, EventArgs e)
		{
		}

		private void cmdUDKapat_Click(object sender, EventArgs e)
		{
		}

		private void cmdUDOncekiGun_Click(object sender, EventArgs e)
		{
		}

		private void cmdUDSonrakiGun_Click(object sender, EventArgs e)
		{
		}

		private void lueDagitimDepo_EditValueChanged(object sender, EventArgs e)
		{
		}

		private void lueDagitimDepo_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
		{
		}

		private void dteUDTarih_EditValueChanged(object sender, EventArgs e)
		{
		}

		private void grvCariler_KeyDown(object sender, KeyEventArgs e)
		{
		}

		private void grvCariler_DoubleClick(object sender, EventArgs e)
		{
		}

		private void cmdEvrakOlustur_Click(object sender, EventArgs e)
		{
		}

		private void cmdEOKapat_Click(object sender, EventArgs e)
		{
		}

		private void cmdEOOlustur_Click(object sender, EventArgs e)
		{
		}

		private void dteEOTeslimTarih_Leave(object sender, EventArgs e)
		{
		}

		private void lueEOEvrakTip_EditValueChanged(object sender, EventArgs e)
		{
		}

		private void teEOEvrakSeriNo_Leave(object sender, EventArgs e)
		{
		}

		private void cmdSiparisKopya_Click(object sender, EventArgs e)
		{
		}

		protected override void Dispose(bool disposing)
		{
		}
		private void InitializeComponent()
		{
		}
		private DevExpress.XtraEditors.LabelControl lblSiparisTarih;
		private DevExpress.XtraEditors.DateEdit dteSiparisTarih;
		private DevExpress.XtraEditors.LookUpEdit lueGuzergah;
		private DevExpress.XtraEditors.LabelControl lblGuzergah;
		private DevExpress.XtraGrid.GridControl gctCariler;
		private DevExpress.XtraGrid.Views.Grid.GridView grvCariler;
		private DevExpress.XtraGrid.Columns.GridColumn grcCariKod;
		private DevExpress.XtraGrid.Columns.GridColumn grcCariKisaUnvan;
		private DevExpress.XtraGrid.Columns.GridColumn grcCariCariBakiye;
		private DevExpress.XtraGrid.Columns.GridColumn grcCariTelefon;
		private DevExpress.XtraGrid.Columns.GridColumn grcCariGSM;
		private DevExpress.XtraEditors.SimpleButton cmdUrunDurum;
		/// <summary>
		/// The panel that compares production with orders taken and delivered for the date chosen
		/// in dteUDTarih.
		/// </summary>
		private DevExpress.XtraEditors.GroupControl gcUrunDurum;
		private DevExpress.XtraEditors.LabelControl lblUDTarih;
		private DevExpress.XtraEditors.DateEdit dteUDTarih;
		private DevExpress.XtraGrid.GridControl gctUrunDurum;
		private DevExpress.XtraGrid.Views.Grid.GridView grvUrunDurum;
		private DevExpress.XtraGrid.Columns.GridColumn grcUDStokKod;
		private DevExpress.XtraGrid.Columns.GridColumn grcUDStokBirim;
		private DevExpress.XtraGrid.Columns.GridColumn grcUDUretimToplam;
		private DevExpress.XtraGrid.Columns.GridColumn grcUDSiparisToplamAlinan;
		private DevExpress.XtraEditors.SimpleButton cmdUDOncekiGun;
		private DevExpress.XtraEditors.SimpleButton cmdUDKapat;
		private DevExpress.XtraEditors.SimpleButton cmdUDSonrakiGun;
		private DevExpress.XtraGrid.Columns.GridColumn grcUDSiparisToplamTeslim;
		private DevExpress.XtraEditors.LabelControl lblDagitimDepo;
		private DevExpress.XtraEditors.LookUpEdit lueDagitimDepo;
		private DevExpress.XtraEditors.LabelControl lblSiparisSeri;
		private DevExpress.XtraEditors.TextEdit teSiparisSeri;
		private DevExpress.XtraEditors.PanelControl pnlUst;
		private DevExpress.XtraEditors.PanelControl pnlCariler;
		private DevExpress.XtraGrid.Columns.GridColumn grcSiparis;
		private DevExpress.XtraGrid.Columns.GridColumn grcCariBolge;
		private DevExpress.XtraGrid.Columns.GridColumn grcCariOK1;
		private DevExpress.XtraGrid.Columns.GridColumn grcCariOK2;
		private DevExpress.XtraGrid.Columns.GridColumn grcCariOK3;
		private DevExpress.XtraGrid.Columns.GridColumn grcCariOK4;
		private DevExpress.XtraGrid.Columns.GridColumn grcCariOK5;
		private System.ComponentModel.IContainer components;
		private DevExpress.XtraEditors.PanelControl pnlAlt;
		private DevExpress.XtraEditors.SimpleButton cmdEvrakOlustur;
		/// <summary>
		/// The panel that gathers the delivery document's type, series number, dates and print
		/// design.
		/// </summary>
		private DevExpress.XtraEditors.GroupControl gcEvrakOlustur;
		private DevExpress.XtraEditors.ComboBoxEdit cbeEOTeslimSevkNo;
		private DevExpress.XtraEditors.LabelControl lblEOTeslimSevkNo;
		private DevExpress.XtraEditors.DateEdit dteEOTeslimTarih;
		private DevExpress.XtraEditors.LabelControl lblEOTeslimTarih;
		private DevExpress.XtraEditors.DateEdit dteEOEvrakTarih;
		private DevExpress.XtraEditors.LabelControl lblEOEvrakTarih;
		private DevExpress.XtraEditors.LabelControl lblEOEvrakTip;
		private DevExpress.XtraEditors.LookUpEdit lueEOEvrakTip;
		private DevExpress.XtraEditors.TextEdit teEOEvrakSeriNo;
		private DevExpress.XtraEditors.LabelControl lblEOEvrakSeriNo;
		private DevExpress.XtraEditors.SimpleButton cmdEOKapat;
		private DevExpress.XtraEditors.SimpleButton cmdEOOlustur;
		private DevExpress.XtraEditors.CheckEdit chkEOAciklamaGizle;
		private DevExpress.XtraEditors.CheckEdit chkEOKalemBirlestir;
		private DevExpress.XtraEditors.ComboBoxEdit cbeEOEvrakDizayn;
		private DevExpress.XtraEditors.LabelControl lblEOEvrakDizayn;
		private DevExpress.XtraEditors.SimpleButton cmdSiparisKopya;
		/// <summary>
		/// The other date whose orders cmdSiparisKopya copies, kept apart from dteSiparisTarih,
		/// which is the date being edited.
		/// </summary>
		private DevExpress.XtraEditors.DateEdit dteSiparisKopya;
	}
}
