/*
 * Loads Depo rows into StokDepo objects and saves an Evrak row plus one EvrakKalem row per item in
 * the caller's transaction.
 */
using pumaSistem;
using System;

namespace pumaStok
{
	public class StokDepo
	{
		public int ID { get; set; }
		public string Ad { get; set; }
	}

	public class StokDepoList : NesneList<StokDepo>
	{
		public StokDepoList(SqlConnection scn) : base(scn, "SELECT * FROM Depo ORDER BY Ad")
		{
		}
	}

	public class EvrakKalem
	{
		public int StokID { get; set; }
		public decimal Miktar { get; set; }
	}

	public class EvrakKalemList : NesneList<EvrakKalem>
	{
		public EvrakKalemList()
		{
		}

		public EvrakKalemList(SqlConnection scn, string sql, params object[] degerler) : base(scn, sql, degerler)
		{
		}

		public void Kaydet(SqlConnection scn, SqlTransaction trn, string tip, string seriNo, int cariID, int depoID, DateTime tarih)
		{
			// After the leading NULL, the values fill Evrak's columns in table order.
			Sistem.Tablo(scn, trn, "INSERT INTO Evrak VALUES (NULL, @p0, @p1, @p2, @p3, @p4)", tip, seriNo, cariID, depoID, tarih);
			foreach (EvrakKalem kalem in this)
				Sistem.Tablo(scn, trn, "INSERT INTO EvrakKalem SELECT MAX(ID), @p0, @p1 FROM Evrak", kalem.StokID, kalem.Miktar);
		}
	}
}
