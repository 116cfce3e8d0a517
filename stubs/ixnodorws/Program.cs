// Stand-in for the vendor's IxnoDor web service, which can't be had: hosts the SOAP endpoint
// /ixnodorws/ixnodor.asmx over a SQLite database loaded fresh from seed.sql at each start.
using IxnoDorWs;
using Microsoft.Data.Sqlite;
using SoapCore;

var db = new SqliteConnection("Data Source=:memory:");
db.Open();
using (var cmd = db.CreateCommand())
{
	cmd.CommandText = File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "seed.sql"));
	cmd.ExecuteNonQuery();
}

var builder = WebApplication.CreateBuilder(args);
builder.Services.AddSoapCore();
builder.Services.AddSingleton(new IxnodorService(db));
var app = builder.Build();
((IApplicationBuilder)app).UseSoapEndpoint<IxnodorService>("/ixnodorws/ixnodor.asmx", new SoapEncoderOptions(), SoapSerializer.XmlSerializer);
app.Run();
