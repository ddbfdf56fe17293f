/*
 * Maps Cari rows onto CariKart objects; the list either starts empty or loads every row ordered by
 * Kod.
 */
using pumaSistem;

namespace pumaCari
{
	/// <summary>
	/// Every property needs a same-named Cari column, since the loader reads row[property name],
	/// which throws for a missing column.
	/// </summary>
	public class CariKart
	{
		public int ID { get; set; }
		public string Kod { get; set; }
		public string KisaUnvan { get; set; }
		public decimal Bakiye { get; set; }
		public string Telefon { get; set; }
		public string GSM { get; set; }
		public string Bolge { get; set; }
		public string OK1 { get; set; }
		public string OK2 { get; set; }
		public string OK3 { get; set; }
		public string OK4 { get; set; }
		public string OK5 { get; set; }
		public int GuzergahID { get; set; }
		public int DepoID { get; set; }
	}

	public class CariKartList : NesneList<CariKart>
	{
		public CariKartList()
		{
		}

		public CariKartList(SqlConnection scn) : base(scn, "SELECT * FROM Cari ORDER BY Kod")
		{
		}
	}
}
