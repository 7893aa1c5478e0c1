using System;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using NUnit.Framework;

namespace SqlServer.Tests
{
	// The statements DataAccess sends (MC2DAO, CertificateReportDAO, CustomerDAO, WorkOrderDAO), sent through
	// System.Data.SqlClient to the SQL Server stand-in that .ci/run starts on 127.0.0.1:14330.
	[TestFixture]
	public class SqlServerTests
	{
		static readonly string Db = ConfigurationManager.AppSettings["DBConnectionString"];
		static readonly string Astea = ConfigurationManager.AppSettings["AsteaConnectionString"];

		static DataTable Fill(string sql, string connectionString = null)
		{
			var ds = new DataSet();
			new SqlDataAdapter(sql, connectionString ?? Db).Fill(ds);
			return ds.Tables[0];
		}

		static int NonQuery(string sql)
		{
			using (var cn = new SqlConnection(Db))
			{
				cn.Open();
				return new SqlCommand(sql, cn).ExecuteNonQuery();
			}
		}

		static string NewId() => Guid.NewGuid().ToString("N").Substring(0, 12);

		[Test]
		public void IsDatabaseOnlineQueryReadsTheClassList()
		{
			var row = Fill("SELECT TOP 1 * FROM ClassList").Rows.Cast<DataRow>().Single();
			Assert.That((int)row["ClassID"], Is.EqualTo(1));
			Assert.That((string)row["ClassName"], Is.EqualTo("I"));
		}

		[Test]
		public void RunCommandReturnsColumnsOfTheDeclaredTypes()
		{
			string serial = NewId();
			NonQuery("SET DATEFORMAT dmy; INSERT INTO Device (SerialNumber, Capacity1, Capacity2, udf_bit_1, udf_date_1, LastTimeLinearityPoints) " +
				"VALUES (N'" + serial + "', 220.5, 0.01, 1, '13/12/2026 10:30:00', 5)");
			var row = Fill("SELECT * FROM Device WHERE SerialNumber = '" + serial + "'").Rows[0];
			Assert.That((int)row["DeviceID"], Is.GreaterThan(0));
			Assert.That((int)row["LastTimeLinearityPoints"], Is.EqualTo(5));
			Assert.That((decimal)row["Capacity1"], Is.EqualTo(220.5m));
			Assert.That((double)row["Capacity2"], Is.EqualTo(0.01));
			Assert.That((bool)row["udf_bit_1"], Is.True);
			Assert.That((DateTime)row["udf_date_1"], Is.EqualTo(new DateTime(2026, 12, 13, 10, 30, 0)));
			Assert.That(row["udf_date_2"], Is.EqualTo(DBNull.Value));
		}

		[Test]
		public void RunNonQueryCommandReturnsRowCounts()
		{
			string id = NewId(), insert = "INSERT INTO EditTable ([CertificateReportID], [Item], [Value], [TimeStamp]) VALUES ('" + id + "', 'Remarks', 'x', '2026-12-13 10:00:00'); ";
			Assert.That(NonQuery(insert + insert + insert), Is.EqualTo(3));
			Assert.That(NonQuery("UPDATE EditTable SET [Value] = 'y' WHERE CertificateReportID = '" + id + "' AND Item = 'REMARKS'"), Is.EqualTo(3));
			Assert.That(NonQuery("DELETE FROM EditTable WHERE CertificateReportID = '" + id + "'"), Is.EqualTo(3));
		}

		[Test]
		public void ParameterizedLikeMatchesWithoutRegardToCase()
		{
			string location = NewId();
			NonQuery("INSERT INTO Customer (LocationNumber, Name, Contact) VALUES ('" + location + "', N'Smith " + location + "', N'Ann')");
			using (var cn = new SqlConnection(Db))
			{
				var cmd = new SqlCommand("select mc.LocationNumber, mc.Contact, mc.Email, mc.Phone from Customer as mc where mc.Name like @partialName + N'%'", cn);
				cmd.Parameters.AddWithValue("@partialName", "SMITH " + location);
				cn.Open();
				using (var reader = cmd.ExecuteReader())
				{
					Assert.That(reader.Read(), Is.True);
					Assert.That(reader["LocationNumber"], Is.EqualTo(location));
					Assert.That(reader["Email"], Is.EqualTo(DBNull.Value));
					Assert.That(reader.Read(), Is.False);
				}
			}
		}

		[Test]
		public void ReportImageIsStoredAndReadAsBytes()
		{
			string id = NewId();
			var picture = Enumerable.Range(0, 20000).Select(i => (byte)(i * 7)).ToArray();
			using (var cn = new SqlConnection(Db))
			{
				var cmd = new SqlCommand("INSERT INTO ReportImageSet (CertificateReportID, ImageRefNumber, Picture) VALUES (@CertificateReportID, 2, @Image)", cn);
				cmd.Parameters.AddWithValue("@CertificateReportID", id);
				cmd.Parameters.Add("@Image", SqlDbType.Image, picture.Length).Value = picture;
				cn.Open();
				Assert.That(cmd.ExecuteNonQuery(), Is.EqualTo(1));
				cmd = new SqlCommand("SELECT * FROM ReportImageSet WHERE CertificateReportID = @CertificateReportID", cn);
				cmd.Parameters.AddWithValue("@CertificateReportID", id);
				using (var reader = cmd.ExecuteReader())
				{
					Assert.That(reader.Read(), Is.True);
					Assert.That((byte[])reader["Picture"], Is.EqualTo(picture));
					Assert.That((int)reader["ImageRefNumber"], Is.EqualTo(2));
				}
			}
		}

		[Test]
		public void IsNullOfMaxGivesMinusOneForNoRows()
		{
			var row = Fill("SELECT ISNULL(MAX([Order]),-1) AS MaxOrder FROM ReportLinearityRows WHERE CertificateReportID = '" + NewId() + "'").Rows[0];
			Assert.That((int)row["MaxOrder"], Is.EqualTo(-1));
		}

		[Test]
		public void AsteaWorkOrderQueryJoinsAddressAndDueDate()
		{
			var dt = Fill("SELECT service_call.serial_no AS SerialNumber, order_line.site_company_id AS CustomerLocationNumber, " +
				"address.address_1 AS Address1, address.address_2 AS Address2, order_line.order_id AS NativeID, service_call_env.eta_date AS DueDate " +
				"FROM order_line LEFT JOIN address " +
				"ON (SELECT address_id FROM address_xref WHERE table_key='SV1002' AND is_primary='Y') = address.address_id " +
				"LEFT JOIN service_call ON order_line.order_id = service_call.order_id " +
				"LEFT JOIN service_call_env ON order_line.order_id = service_call_env.order_id " +
				"WHERE order_line.order_stat_uniq_id < 500 AND service_call.sa_person_id = 'root' AND order_line.order_id = 'SV1002' " +
				"ORDER BY DueDate DESC;", Astea);
			var row = dt.Rows.Cast<DataRow>().Single();
			Assert.That((string)row["Address1"], Is.EqualTo("3 Harbour Street"));
			Assert.That(row["Address2"], Is.EqualTo(DBNull.Value));
			Assert.That((DateTime)row["DueDate"], Is.EqualTo(new DateTime(2026, 12, 22, 13, 30, 0)));
		}

		[Test]
		public void OpenWorkOrdersLeaveOutClosedOnesAndComeLatestFirst()
		{
			var dt = Fill("SELECT TOP 10 order_line.order_id AS NativeID, service_call_env.eta_date AS DueDate FROM order_line " +
				"LEFT JOIN service_call ON order_line.order_id = service_call.order_id " +
				"LEFT JOIN service_call_env ON order_line.order_id = service_call_env.order_id " +
				"WHERE order_line.order_stat_uniq_id < 500 AND service_call.sa_person_id = 'ROOT' ORDER BY DueDate DESC;", Astea);
			Assert.That(dt.Rows.Cast<DataRow>().Select(r => (string)r["NativeID"]), Is.EqualTo(new[] { "SV1002", "SV1001" }));
		}

		[Test]
		public void ErroneousStatementThrowsSqlException()
		{
			var e = Assert.Throws<SqlException>(() => Fill("SELECT * FROM NoSuchTable"));
			Assert.That(e.Number, Is.EqualTo(208));
			e = Assert.Throws<SqlException>(() => NonQuery("INSERT INTO EditTable (NoSuchColumn) VALUES (1)"));
			Assert.That(e.Number, Is.EqualTo(207));
		}

		[Test]
		public void PooledConnectionIsResetToItsDatabaseAfterUse()
		{
			NonQuery("USE Astea");
			Assert.That(Fill("SELECT TOP 1 * FROM ClassList").Rows.Count, Is.EqualTo(1));
		}

		[Test]
		public void FillWorksWhileAnotherConnectionHasAnOpenReader()
		{
			using (var cn = new SqlConnection(Db))
			{
				cn.Open();
				using (var reader = new SqlCommand("SELECT * FROM ClassList ORDER BY ClassID", cn).ExecuteReader())
				{
					Assert.That(reader.Read(), Is.True);
					Assert.That(Fill("SELECT * FROM ClassList").Rows.Count, Is.EqualTo(5));
					Assert.That(reader.Read(), Is.True);
					Assert.That((string)reader["ClassName"], Is.EqualTo("II"));
				}
			}
		}
	}
}
