/*
 * Opens SQLite connections from one shared connection string, runs SQL with positional parameters
 * into DataTables, and copies those rows into typed lists by matching column names to property
 * names.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace pumaSistem
{
	public static class Sistem
	{
		public static string Baglanti = "Data Source=puma.db";

		public static SqlConnection Baglan()
		{
			SqlConnection scn = new SqlConnection(Baglanti);
			scn.Open();
			return scn;
		}

		public static DataTable Tablo(SqlConnection scn, SqlTransaction trn, string sql, params object[] degerler)
		{
			SqlCommand cmd = new SqlCommand(sql, scn, trn);
			// Arguments bind by position: the first is @p0, the second @p1.
			for (int i = 0; i < degerler.Length; i++)
				cmd.Parameters.AddWithValue("@p" + i, degerler[i]);
			DataTable tablo = new DataTable();
			new SqlDataAdapter(cmd).Fill(tablo);
			return tablo;
		}
	}

	public class NesneList<T> : List<T> where T : new()
	{
		public NesneList()
		{
		}

		public NesneList(SqlConnection scn, string sql, params object[] degerler)
		{
			foreach (DataRow satir in Sistem.Tablo(scn, null, sql, degerler).Rows)
			{
				T nesne = new T();
				foreach (var p in typeof(T).GetProperties())
					if (satir[p.Name] != DBNull.Value)
						p.SetValue(nesne, Convert.ChangeType(satir[p.Name], p.PropertyType));
				Add(nesne);
			}
		}
	}

	public class ParametreList
	{
	}

	public class ResultInfo
	{
	}
}
