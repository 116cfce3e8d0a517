// Stand-in for the vendor's IxnoDor web service, which can't be had: every answer is computed
// from the SQLite tables of seed.sql and the request.
using System.Data;
using System.ServiceModel;
using System.Xml.Serialization;
using Microsoft.Data.Sqlite;

namespace IxnoDorWs;

[ServiceContract(Namespace = "http://tempuri.org/")]
public class IxnodorService
{
	private readonly SqliteConnection db;

	public IxnodorService(SqliteConnection db) { this.db = db; }

	private object Scalar(string sql, params object[] args)
	{
		lock (db)
		{
			using var cmd = Command(sql, args);
			var v = cmd.ExecuteScalar();
			return v is DBNull ? null : v;
		}
	}

	private int Execute(string sql, params object[] args)
	{
		lock (db)
		{
			using var cmd = Command(sql, args);
			return cmd.ExecuteNonQuery();
		}
	}

	private DataSet Query(string sql, params object[] args)
	{
		var table = new DataTable("Table");
		lock (db)
		{
			using var cmd = Command(sql, args);
			using var r = cmd.ExecuteReader();
			for (int i = 0; i < r.FieldCount; i++) table.Columns.Add(r.GetName(i), r.GetFieldType(i));
			while (r.Read())
			{
				var row = table.NewRow();
				for (int i = 0; i < r.FieldCount; i++) row[i] = r.GetValue(i);
				table.Rows.Add(row);
			}
		}
		var ds = new DataSet("NewDataSet");
		ds.Tables.Add(table);
		return ds;
	}

	// Values go in as parameters @p0, @p1, ... in the order given.
	private SqliteCommand Command(string sql, object[] args)
	{
		var cmd = db.CreateCommand();
		cmd.CommandText = sql;
		for (int i = 0; i < args.Length; i++) cmd.Parameters.AddWithValue("@p" + i, args[i] ?? DBNull.Value);
		return cmd;
	}

	// Straight-line interpolation in a two-column table (x, y) ordered by x, held at its ends.
	private double Interpolate(string table, string xCol, string yCol, double x)
	{
		var below = Query($"SELECT {xCol}, {yCol} FROM {table} WHERE {xCol} <= @p0 ORDER BY {xCol} DESC LIMIT 1", x).Tables[0];
		var above = Query($"SELECT {xCol}, {yCol} FROM {table} WHERE {xCol} >= @p0 ORDER BY {xCol} LIMIT 1", x).Tables[0];
		if (below.Rows.Count == 0) return Convert.ToDouble(above.Rows[0][1]);
		if (above.Rows.Count == 0) return Convert.ToDouble(below.Rows[0][1]);
		double x0 = Convert.ToDouble(below.Rows[0][0]), y0 = Convert.ToDouble(below.Rows[0][1]);
		double x1 = Convert.ToDouble(above.Rows[0][0]), y1 = Convert.ToDouble(above.Rows[0][1]);
		return x1 == x0 ? y0 : y0 + (y1 - y0) * (x - x0) / (x1 - x0);
	}

	[OperationContract]
	public string Version() => (string)Scalar("SELECT Version FROM tblVersions ORDER BY Released DESC LIMIT 1");

	[OperationContract]
	public int getWatts(int temperature) => (int)Math.Round(Interpolate("tblWatts", "FlowTemperature", "WattsPerMetre", temperature));
}
