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

	[OperationContract]
	public double getPDFactor(double flowRate) => Math.Round(Interpolate("tblPDFactors", "FlowRate", "Factor", flowRate), 4);

	// mbar over the kit: the factor (mbar per metre of pipe) times the pipe length its components count as.
	[OperationContract]
	public double getPressureDrop(double factor, int basketId, int kitId)
	{
		var metres = Scalar("SELECT SUM(c.Quantity * m.PDLength) FROM tblComponents c JOIN tblMaterials m ON m.ProductID = c.ProductID"
			+ " JOIN tblKits k ON k.KitID = c.KitID WHERE c.KitID = @p0 AND k.OrderID = @p1 AND c.NotRequired = 0", kitId, basketId);
		return Math.Round(factor * Convert.ToDouble(metres ?? 0.0), 2);
	}

	[OperationContract]
	public int checkCustomerID(string email, string password)
		=> Convert.ToInt32(Scalar("SELECT Cust_Id FROM tblCustomers WHERE Email = @p0 AND Password = @p1 AND Active = 1", email, password) ?? -1);

	[OperationContract]
	public string SessionID(string email, string password)
		=> (string)Scalar("INSERT INTO tblSessions (SessionID, Cust_Id) SELECT @p0, Cust_Id FROM tblCustomers"
			+ " WHERE Email = @p1 AND Password = @p2 AND Active = 1 RETURNING SessionID", Guid.NewGuid().ToString("N"), email, password) ?? "@NOFIND";

	[OperationContract]
	public string checkEmailExistance(string email, string password)
	{
		var found = Query("SELECT Cust_Id, Password, Active FROM tblCustomers WHERE Email = @p0", email).Tables[0];
		if (found.Rows.Count == 0) return "@NOEMAILFOUND";
		if ((string)found.Rows[0]["Password"] != password) return "@PASSWORD";
		if (Convert.ToInt32(found.Rows[0]["Active"]) == 0) return "@NOTACTIVE";
		return found.Rows[0]["Cust_Id"].ToString();
	}

	[OperationContract]
	public int AddCustomer(string email, string password)
		=> Convert.ToInt32(Scalar("INSERT INTO tblCustomers (Email, Password) VALUES (@p0, @p1) RETURNING Cust_Id", email, password));

	// Open orders of the customer; customer 0 means the session's own.
	[OperationContract]
	[return: XmlElement("getBasketsResult")]
	public DataSet getBaskets(string session, int custId)
		=> Query("SELECT OrderID, Created FROM tblOrders WHERE Status = 'Open' AND Cust_Id ="
			+ " CASE @p1 WHEN 0 THEN (SELECT Cust_Id FROM tblSessions WHERE SessionID = @p0) ELSE @p1 END ORDER BY OrderID", session, custId);

	[OperationContract]
	public int GenerateOrder(int custId, string email)
		=> Convert.ToInt32(Scalar("INSERT INTO tblOrders (Cust_Id, Email) SELECT Cust_Id, @p1 FROM tblCustomers WHERE Cust_Id = @p0 RETURNING OrderID", custId, email) ?? -1);

	[OperationContract]
	public int AddKitToBasket(int orderId, string kitName, string guid, string finishName, string profileName)
		=> Convert.ToInt32(Scalar("INSERT INTO tblKits (OrderID, KitName, KitGUID, FinishName, ProfileName) SELECT OrderID, @p1, @p2, @p3, @p4"
			+ " FROM tblOrders WHERE OrderID = @p0 AND Status = 'Open' RETURNING KitID", orderId, kitName, guid, finishName, profileName) ?? -1);

	// The client sends its SQL reversed.
	[OperationContract]
	public int ExecuteNonQuery(string sql)
	{
		var letters = sql.ToCharArray();
		Array.Reverse(letters);
		return Execute(new string(letters));
	}

	// The filters are WHERE clauses written by the client.
	[OperationContract]
	[return: XmlElement("vwBOMResult")]
	public DataSet vwBOM(string filter) => Query("SELECT * FROM vwBOM WHERE " + filter + " ORDER BY BOM_Id");

	[OperationContract]
	[return: XmlElement("vwMaterialsResult")]
	public DataSet vwMaterials(string filter) => Query("SELECT * FROM vwMaterials WHERE " + filter + " ORDER BY ProductID");

	[OperationContract]
	[return: XmlElement("getCurrencyResult")]
	public DataSet getCurrency(string countryCode)
		=> Query("SELECT CurrencyRate, CurrencySymbol FROM tblCurrencies WHERE CountryCode = @p0", countryCode);

	[OperationContract]
	[return: XmlElement("getPriceListResult")]
	public DataSet getPriceList(string profileCode)
		=> Query("SELECT KitFinishCode, KitFinishName, ProductPrice FROM tblKitFinishes WHERE ProfileCode = @p0 ORDER BY KitFinishCode", profileCode);

	// productCodes is the quoted list the client writes (A', 'B', 'C); prices come back MDF first, then cut to length, 3 m, 6 m.
	[OperationContract]
	[return: XmlElement("getSkirtingPricesResult")]
	public DataSet getSkirtingPrices(string productCodes)
	{
		var codes = productCodes.Split(',').Select(c => (object)c.Trim().Trim('\'')).ToArray();
		var list = string.Join(", ", codes.Select((c, i) => "@p" + i));
		return Query("SELECT ProductPrice, ProductCode FROM tblMaterials WHERE ProductCode IN (" + list + ") ORDER BY"
			+ " CASE WHEN ProductCode LIKE 'MDF%' THEN 0 WHEN ProductCode LIKE 'S3%' THEN 2 WHEN ProductCode LIKE 'S6%' THEN 3 ELSE 1 END", codes);
	}

	[OperationContract]
	public bool UploadJpeg(byte[] image, string guid) => Execute("UPDATE tblKits SET Jpeg = @p0 WHERE KitGUID = @p1", image, guid) > 0;

	[OperationContract]
	public bool UploadTsd(string design, string guid) => Execute("UPDATE tblKits SET Tsd = @p0 WHERE KitGUID = @p1", design, guid) > 0;

	// Every order carries a spares kit with a pack of skirting clips; returns the packs in the order.
	[OperationContract]
	public int CheckSparesKitTSCLIK(int orderId)
	{
		const string packs = "SELECT COUNT(*) FROM tblComponents c JOIN tblKits k ON k.KitID = c.KitID"
			+ " WHERE k.OrderID = @p0 AND c.ProductID = (SELECT ProductID FROM tblMaterials WHERE ProductCode = 'TSCLIK')";
		if (Convert.ToInt32(Scalar(packs, orderId)) == 0)
		{
			var kitId = Scalar("INSERT INTO tblKits (OrderID, KitName) SELECT OrderID, 'Spares' FROM tblOrders WHERE OrderID = @p0 RETURNING KitID", orderId);
			if (kitId != null)
				Execute("INSERT INTO tblComponents (KitID, ProductID, Quantity, Notes) SELECT @p0, ProductID, 1, 'Spares' FROM tblMaterials WHERE ProductCode = 'TSCLIK'", kitId);
		}
		return Convert.ToInt32(Scalar(packs, orderId));
	}

	// Stamps the customer's order with the kit last added and its total from the components.
	[OperationContract]
	public int UpdateRecord(int orderId, string kitName, int custId, string email)
		=> Execute("UPDATE tblOrders SET LastKitName = @p1, Email = @p3, Updated = CURRENT_TIMESTAMP, OrderTotal = (SELECT ROUND(SUM(c.Quantity * m.ProductPrice), 2)"
			+ " FROM tblComponents c JOIN tblKits k ON k.KitID = c.KitID JOIN tblMaterials m ON m.ProductID = c.ProductID WHERE k.OrderID = @p0)"
			+ " WHERE OrderID = @p0 AND Cust_Id = @p2", orderId, kitName, custId, email);

	[OperationContract]
	public int setCustomersHierarchy(int custId)
		=> Execute("INSERT OR REPLACE INTO tblCustomerSuppliers (Cust_Id, Supplier_Id) SELECT Cust_Id, Supplier_Id FROM tblCustomers WHERE Cust_Id = @p0", custId);

	[OperationContract]
	[return: XmlElement("getTemplateNamesResult")]
	public DataSet getTemplateNames(int custId)
		=> Query("SELECT Template_Id, TemplateName FROM tblCustomSettings WHERE Cust_Id = @p0 ORDER BY TemplateName", custId);

	// Columns in the order the settings dialog reads them.
	[OperationContract]
	[return: XmlElement("getTemplateValuesResult")]
	public DataSet getTemplateValues(string templateName, int custId)
		=> Query("SELECT TemplateName, OutsideAir, ExternalWalls, ExternalGlazing, ExternalDoors, DesignTemp, AirChanges, FloorUvalue, CeilingUvalue, Template_Id"
			+ " FROM tblCustomSettings WHERE TemplateName = @p0 AND Cust_Id = @p1", templateName, custId);

	// The customer's newest template.
	[OperationContract]
	public int getTemplateId(int custId) => Convert.ToInt32(Scalar("SELECT MAX(Template_Id) FROM tblCustomSettings WHERE Cust_Id = @p0", custId) ?? 0);
}
