/*
 * A dealer order form that loads accounts, routes and depots once on load. It then lists the
 * accounts whose route matches the selected route and, when a depot is chosen, whose depot
 * matches, and flags each one that already has an "SP" document on the order date. Enter or a
 * double-click on an account opens an editable grid of every stock item; saving replaces that
 * account's order for the date inside a transaction. The copy button copies each listed account's
 * order from the copy date to the order date. Baslangic blocks list rebuilds until the lookups are
 * bound.
 */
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
	public class frmSiparisBayi : DevExpress.XtraEditors.XtraForm
	{
		/// <summary>
		/// The full account list, loaded once in frmSiparisBayi_Init; each rebuild of the grid
		/// filters it into CariListe.
		/// </summary>
		CariKartList KaynakCariListe;
		pumaArac.AracGuzergahList GuzergahListe;
		/// <summary>
		/// CariListe and CariListeTablosu are filled together in the same loop, so row n of the
		/// table belongs to CariListe[n]; SiparisKayit depends on this pairing.
		/// </summary>
		CariKartList CariListe;
		StokDepoList DagitimDepoList;
		ParametreList Parametreler;
		DataTable CariListeTablosu;
		DataTable StokDurumTablosu;
		/// <summary>
		/// Stays true while Init sets data sources and dates, so the EditValueChanged handlers
		/// fired by those assignments return before touching the database or the still-null lists.
		/// </summary>
		bool Baslangic = true;
		const string SiparisSart = "Tip = @p0 AND CariID = @p1 AND Tarih = @p2";
		CariKart EvrakCari;
		StokDepo EvrakDepo;
		DataTable EvrakTipTablo;

		private bool SiparisVar(SqlConnection scn, CariKart cari, DateTime tarih)
		{
			// True when at least one Evrak row matches the type, account and date.
			return Sistem.Tablo(scn, null, "SELECT ID FROM Evrak WHERE " + SiparisSart, "SP", cari.ID, tarih).Rows.Count > 0;
		}

		private void frmSiparisBayi_Init()
		{
			// The connection is open only while the lists load; the lists stay in fields after it
			// closes.
			using (SqlConnection scn = Sistem.Baglan())
			{
				KaynakCariListe = new CariKartList(scn);
				GuzergahListe = new pumaArac.AracGuzergahList(scn);
				DagitimDepoList = new StokDepoList(scn);
			}
			lueGuzergah.Properties.DisplayMember = lueDagitimDepo.Properties.DisplayMember = "Ad";
			lueGuzergah.Properties.ValueMember = lueDagitimDepo.Properties.ValueMember = "ID";
			lueGuzergah.Properties.DataSource = GuzergahListe;
			lueDagitimDepo.Properties.DataSource = DagitimDepoList;
			dteSiparisTarih.DateTime = DateTime.Today;
			// The copy source defaults to yesterday, so copying yesterday's orders onto today
			// needs no date change.
			dteSiparisKopya.DateTime = DateTime.Today.AddDays(-1);
			// Clearing the flag and calling the handler directly builds the first account list,
			// because the value changes made above were ignored.
			Baslangic = false;
			lueGuzergah_EditValueChanged(null, null);
		}

		private void StokDurumTablosu_Doldur()
		{
		}

		private void SiparisKayit()
		{
			// Null when the grid has no rows, so nothing opens.
			DataRow satir = grvCariler.GetFocusedDataRow();
			if (satir == null)
				return;
			// Rows.IndexOf gives the row's position in the DataTable, not in the grid view, so
			// grid sorting does not break the match with CariListe.
			CariKart cari = CariListe[CariListeTablosu.Rows.IndexOf(satir)];
			DateTime tarih = dteSiparisTarih.DateTime;
			using (SqlConnection scn = Sistem.Baglan())
			{
				// The LEFT JOIN lists every stock item; items without a line on this order get a
				// DBNull Miktar, which the save loop skips.
				DataTable kalemler = Sistem.Tablo(scn, null, "SELECT ID StokID, Kod, Ad, Miktar FROM Stok LEFT JOIN (SELECT StokID, Miktar FROM EvrakKalem WHERE EvrakID IN (SELECT ID FROM Evrak WHERE " + SiparisSart + ")) k ON StokID = ID ORDER BY Kod", "SP", cari.ID, tarih);
				// The dialog is built in code. Only the Kaydet button returns OK; closing it any
				// other way leaves the database untouched.
				XtraForm frmSiparis = new XtraForm { Text = cari.KisaUnvan };
				frmSiparis.Controls.Add(new DevExpress.XtraGrid.GridControl { Dock = DockStyle.Fill, ReadOnly = false, DataSource = kalemler });
				frmSiparis.Controls.Add(new SimpleButton { Text = "Kaydet", Dock = DockStyle.Bottom, DialogResult = DialogResult.OK });
				if (frmSiparis.ShowDialog() != DialogResult.OK)
					return;
				// The delete and the inserts share one transaction, so an exception before Commit
				// leaves the old order uncommitted-deleted when the connection is disposed.
				SqlTransaction trn = scn.BeginTransaction();
				// Saving replaces rather than updates: every matching document and its lines for
				// the account and date are deleted first.
				Sistem.Tablo(scn, trn, "DELETE FROM EvrakKalem WHERE EvrakID IN (SELECT ID FROM Evrak WHERE " + SiparisSart + "); DELETE FROM Evrak WHERE " + SiparisSart, "SP", cari.ID, tarih);
				EvrakKalemList liste = new EvrakKalemList();
				// Only decimal quantities above zero become lines; for example, quantities 5, 0
				// and empty give one line.
				foreach (DataRow kalem in kalemler.Rows)
					if (kalem["Miktar"] is decimal miktar && miktar > 0)
						liste.Add(new EvrakKalem { StokID = Convert.ToInt32(kalem["StokID"]), Miktar = miktar });
				// With no positive quantity nothing is inserted, so saving an all-empty grid
				// removes the order.
				if (liste.Count > 0)
					liste.Kaydet(scn, trn, "SP", teSiparisSeri.Text, cari.ID, cari.DepoID, tarih);
				trn.Commit();
				// Updates the flag on the focused row without reloading the whole list.
				satir["Siparis"] = liste.Count > 0;
			}
		}

		private void NesneKopyala(object kaynak, object hedef)
		{
			// Reads and writes every public property by reflection. The copy is shallow, so
			// reference-typed values end up shared between both objects.
			foreach (var p in kaynak.GetType().GetProperties())
				p.SetValue(hedef, p.GetValue(kaynak));
		}

		private bool SiparisKopya(SqlConnection scn, CariKart cari, DateTime tarihKopya, DateTime tarihHedef)
		{
			// Loads the source lines before the checks below.
			EvrakKalemList kaynak = new EvrakKalemList(scn, "SELECT * FROM EvrakKalem WHERE EvrakID IN (SELECT ID FROM Evrak WHERE " + SiparisSart + ")", "SP", cari.ID, tarihKopya);
			// Returns false, and the account is not counted, when both dates are the same day, the
			// source has no lines, or the target date already has an order. This way an existing
			// order is never overwritten.
			if (tarihKopya.Date == tarihHedef.Date || kaynak.Count == 0 || SiparisVar(scn, cari, tarihHedef))
				return false;
			EvrakKalemList hedef = new EvrakKalemList();
			foreach (EvrakKalem kalem in kaynak)
			{
				EvrakKalem yeni = new EvrakKalem();
				KalemKopyala(kalem, yeni);
				hedef.Add(yeni);
			}
			// Written without a transaction, using the series currently typed in teSiparisSeri.
			hedef.Kaydet(scn, null, "SP", teSiparisSeri.Text, cari.ID, cari.DepoID, tarihHedef);
			return true;
		}

		private void EvrakTipTablo_Olustur(CariKart cari)
		{
		}

		private EvrakKalemList TeslimatKalemListele(CariKart cari, DateTime tarih, StokDepo depo)
		{
			return null;
		}

		private void KalemKopyala(EvrakKalem kaynak, EvrakKalem hedef)
		{
			NesneKopyala(kaynak, hedef);
		}

		private ResultInfo KalemStokHareket(SqlConnection scn, SqlTransaction trn, EvrakKalem kalem)
		{
			return null;
		}

		private DataSet KalemData(EvrakKalemList kalemler)
		{
			return null;
		}
		public frmSiparisBayi()
		{
			InitializeComponent();
		}

		private void frmSiparisBayi_Load(object sender, EventArgs e)
		{
			frmSiparisBayi_Init();
		}

		private void dteSiparisTarih_EditValueChanged(object sender, EventArgs e)
		{
			// Rebuilds the list so the Siparis flags match the new date.
			lueGuzergah_EditValueChanged(sender, e);
		}

		private void lueGuzergah_EditValueChanged(object sender, EventArgs e)
		{
			if (Baslangic)
				return;
			CariListe = new CariKartList();
			CariListeTablosu = new DataTable();
			// All of these columns are untyped, and the values in Rows.Add below must follow this
			// order; Siparis is added last as bool for the check column.
			foreach (string kolon in "CariKod KisaUnvan CariBakiye Telefon GSM Bolge OK1 OK2 OK3 OK4 OK5".Split(' '))
				CariListeTablosu.Columns.Add(kolon);
			CariListeTablosu.Columns.Add("Siparis", typeof(bool));
			using (SqlConnection scn = Sistem.Baglan())
				foreach (CariKart cari in KaynakCariListe)
					if (Equals(cari.GuzergahID, lueGuzergah.EditValue) && (lueDagitimDepo.EditValue == null || Equals(cari.DepoID, lueDagitimDepo.EditValue)))
					{
						CariListe.Add(cari);
						// Runs one SiparisVar query for each account in the list.
						CariListeTablosu.Rows.Add(cari.Kod, cari.KisaUnvan, cari.Bakiye, cari.Telefon, cari.GSM, cari.Bolge, cari.OK1, cari.OK2, cari.OK3, cari.OK4, cari.OK5, SiparisVar(scn, cari, dteSiparisTarih.DateTime));
					}
			gctCariler.DataSource = CariListeTablosu;
		}

		private void lueGuzergah_KeyDown(object sender, KeyEventArgs e)
		{
			// Enter moves focus from route to depot, and from depot to the account grid.
			if (e.KeyCode == Keys.Enter)
				lueDagitimDepo.Focus();
		}

		private void lueDagitimDepo_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Enter)
				gctCariler.Focus();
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
			lueGuzergah_EditValueChanged(sender, e);
		}

		private void lueDagitimDepo_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
		{
			// Clearing the depot raises EditValueChanged, which rebuilds the list without the
			// depot filter.
			lueDagitimDepo.EditValue = null;
		}

		private void dteUDTarih_EditValueChanged(object sender, EventArgs e)
		{
		}

		private void grvCariler_KeyDown(object sender, KeyEventArgs e)
		{
			// Enter and a double-click both open the order editor for the focused account.
			if (e.KeyCode == Keys.Enter)
				SiparisKayit();
		}

		private void grvCariler_DoubleClick(object sender, EventArgs e)
		{
			SiparisKayit();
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
			// Counts only accounts whose copy actually ran, as reported by SiparisKopya.
			int adet = 0;
			using (SqlConnection scn = Sistem.Baglan())
				foreach (CariKart cari in CariListe)
					if (SiparisKopya(scn, cari, dteSiparisKopya.DateTime, dteSiparisTarih.DateTime))
						adet++;
			// Reloads the list so the copied orders show as flagged.
			lueGuzergah_EditValueChanged(sender, e);
			MessageBox.Show(adet + " sipariş kopyalandı.");
		}

		protected override void Dispose(bool disposing)
		{
			base.Dispose(disposing);
		}
		/// <summary>
		/// Builds the layout in code: the top panel holds date, route, depot and series, and the
		/// bottom panel holds the copy date and button. The fill panel is added first, so WinForms
		/// docks it last and it takes the space left between the two. Handlers are attached only
		/// after all controls exist.
		/// </summary>
		private void InitializeComponent()
		{
			lblSiparisTarih = new LabelControl { Text = "Tarih", Left = 8, Top = 12 };
			dteSiparisTarih = new DateEdit { Left = 45, Top = 8, Width = 100 };
			lblGuzergah = new LabelControl { Text = "Güzergah", Left = 155, Top = 12 };
			lueGuzergah = new LookUpEdit { Left = 215, Top = 8, Width = 140 };
			lblDagitimDepo = new LabelControl { Text = "Dağıtım Depo", Left = 365, Top = 12 };
			lueDagitimDepo = new LookUpEdit { Left = 450, Top = 8, Width = 140 };
			lblSiparisSeri = new LabelControl { Text = "Seri", Left = 600, Top = 12 };
			teSiparisSeri = new TextEdit { Left = 630, Top = 8, Width = 60 };
			pnlUst = new PanelControl { Dock = DockStyle.Top, Height = 40 };
			pnlUst.Controls.AddRange(new Control[] { lblSiparisTarih, dteSiparisTarih, lblGuzergah, lueGuzergah, lblDagitimDepo, lueDagitimDepo, lblSiparisSeri, teSiparisSeri });
			grvCariler = new DevExpress.XtraGrid.Views.Grid.GridView();
			gctCariler = new DevExpress.XtraGrid.GridControl { Dock = DockStyle.Fill, MainView = grvCariler };
			pnlCariler = new PanelControl { Dock = DockStyle.Fill };
			pnlCariler.Controls.Add(gctCariler);
			dteSiparisKopya = new DateEdit { Left = 8, Top = 8, Width = 100 };
			cmdSiparisKopya = new SimpleButton { Text = "Siparişleri Kopyala", Left = 115, Top = 6, Width = 130 };
			pnlAlt = new PanelControl { Dock = DockStyle.Bottom, Height = 38 };
			pnlAlt.Controls.AddRange(new Control[] { dteSiparisKopya, cmdSiparisKopya });
			Controls.AddRange(new Control[] { pnlCariler, pnlAlt, pnlUst });
			Text = "Bayi Sipariş";
			Width = 760;
			Height = 480;
			Load += frmSiparisBayi_Load;
			dteSiparisTarih.EditValueChanged += dteSiparisTarih_EditValueChanged;
			lueGuzergah.EditValueChanged += lueGuzergah_EditValueChanged;
			lueGuzergah.KeyDown += lueGuzergah_KeyDown;
			lueDagitimDepo.EditValueChanged += lueDagitimDepo_EditValueChanged;
			lueDagitimDepo.KeyDown += lueDagitimDepo_KeyDown;
			lueDagitimDepo.ButtonClick += lueDagitimDepo_ButtonClick;
			grvCariler.KeyDown += grvCariler_KeyDown;
			grvCariler.DoubleClick += grvCariler_DoubleClick;
			cmdSiparisKopya.Click += cmdSiparisKopya_Click;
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
		/// <summary>
		/// The copy button copies from the dteSiparisKopya date onto the dteSiparisTarih date.
		/// </summary>
		private DevExpress.XtraEditors.SimpleButton cmdSiparisKopya;
		private DevExpress.XtraEditors.DateEdit dteSiparisKopya;
	}
}
