/*
 * Loads every Guzergah row, ordered by Ad, into AracGuzergah objects whose properties match the
 * column names.
 */
using pumaSistem;

namespace pumaArac
{
	public class AracGuzergah
	{
		public int ID { get; set; }
		public string Ad { get; set; }
	}

	public class AracGuzergahList : NesneList<AracGuzergah>
	{
		public AracGuzergahList(SqlConnection scn) : base(scn, "SELECT * FROM Guzergah ORDER BY Ad")
		{
		}
	}
}
