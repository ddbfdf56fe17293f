/*
 * Runs each test on a new temporary SQLite database seeded from the schema and sample scripts,
 * shows frmSiparisBayi, and drives its private fields and methods by reflection, checking the
 * order list as code-plus-flag strings.
 */
using DevExpress.XtraEditors;
using pumaSistem;
using pumaStandart;
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

public class frmSiparisBayiTest
{
	frmSiparisBayi form = new frmSiparisBayi();

	public frmSiparisBayiTest()
	{
		Sistem.Baglanti = "Data Source=" + Path.GetTempFileName();
		Sistem.Tablo(Sistem.Baglan(), null, File.ReadAllText("../../../../src/schema.sql") + File.ReadAllText("../../../../stubs/ornek.sql"));
		form.Show();
	}

	object Uye(string ad, params object[] degerler)
	{
		BindingFlags gizli = BindingFlags.NonPublic | BindingFlags.Instance;
		// A matching field wins; otherwise the private method of that name runs with the given
		// arguments.
		return form.GetType().GetField(ad, gizli)?.GetValue(form) ?? form.GetType().GetMethod(ad, gizli).Invoke(form, degerler);
	}

	string Liste()
	{
		// Each row renders as CariKod then Siparis, so B001 with true gives B001True.
		return string.Join(" ", ((DataTable)Uye("CariListeTablosu")).Rows.Cast<DataRow>().Select(satir => satir["CariKod"] + "" + satir["Siparis"]));
	}

	[Fact]
	public void BayilerListelenir()
	{
		((DateEdit)Uye("dteSiparisTarih")).DateTime = DateTime.Today.AddDays(-1);
		Assert.Equal("B001True", Liste());
		((LookUpEdit)Uye("lueDagitimDepo")).EditValue = 2;
		Assert.Equal("B002False", Liste());
		Uye("lueDagitimDepo_ButtonClick", null, null);
		Assert.Equal("B001True B002False", Liste());
	}

	[Fact]
	public void SiparisGirilir()
	{
		decimal miktar = 2.5m;
		// While a modal window is open, each idle pass sets every Miktar in its first control's
		// grid, reading miktar at that time, then clicks its second control.
		Application.Idle += (s, e) =>
		{
			foreach (Form pencere in Application.OpenForms)
				if (pencere.Modal)
				{
					foreach (DataRow kalem in ((DataTable)((DataGridView)pencere.Controls[0]).DataSource).Rows)
						kalem["Miktar"] = miktar;
					((Button)pencere.Controls[1]).PerformClick();
					return;
				}
		};
		Uye("SiparisKayit");
		Assert.Equal("B001True", Liste());
		miktar = 0;
		Uye("SiparisKayit");
		Assert.Equal("B001False", Liste());
	}

	[Fact]
	public void SiparisKopyalanir()
	{
		var scn = Sistem.Baglan();
		object cari = ((pumaCari.CariKartList)Uye("CariListe"))[0];
		DateTime dun = DateTime.Today.AddDays(-1);
		// Copying dun onto itself gives false; the first copy to today gives true, and a repeat
		// gives false.
		Assert.Equal(new object[] { false, true, false }, new[] { dun, DateTime.Today, DateTime.Today }.Select(gun => Uye("SiparisKopya", scn, cari, dun, gun)));
	}
}
