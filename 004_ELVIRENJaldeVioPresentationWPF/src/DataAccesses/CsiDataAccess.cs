/*
 * Reads and writes the CSI database tables that track mailbox credentials, created and reset
 * emails, invalid usernames and emails, shop records and a queue of users to create. Each method
 * opens its own connection from the "CSI" connection string and makes a single Dapper call with no
 * try/catch, so database exceptions reach the caller. Methods returning bool report whether at
 * least one row changed. Rows in BELTARIAEmailCreated feed back into the credentials query, which
 * skips facilities whose generated email has a row marked IsEmailCreated.
 */
using Dapper;
using Microsoft.Data.SqlClient;
using Microsoft.Extensions.Configuration;
using ELVIREN.JaldeVio.Application.Features.SocialMedia.DTOs;
using ELVIREN.JaldeVio.Presentation.WPF.Models;
using System.Collections.Generic;
using System.Linq;

namespace ELVIREN.JaldeVio.Presentation.WPF.DataAccesses
{
    public class CsiDataAccess
    {
        /// <summary>
        /// Builds a username and email for each active facility from its club code and facility
        /// number. right('000' + clientfacnum, 5) adds leading zeros and keeps the last five
        /// characters, so '123' becomes '00123'. The password columns are fixed literals. The left
        /// join plus ISNULL keeps facilities with no BELTARIAEmailCreated row, or with one whose
        /// IsEmailCreated is 0 or null.
        /// </summary>
        private const string SelectCredentialsQuery = @"SELECT 'ACA_ELVIREN' + cast(f.ClubCode AS VARCHAR) + right('000' + f.clientfacnum, 5) AS BELTARIAUserName
	,'<BELTARIA_PASSWORD>' AS BELTARIAPassword
	,'ELVIREN' + cast(f.ClubCode AS VARCHAR) + right('000' + f.clientfacnum, 5) + '@shopmail.example' AS BELTARIAEmail
	,'<EMAIL_PASSWORD>' AS EmailPassword
	,f.facname
FROM csi.dbo.aaafacilities f
--JOIN csi.dbo.ACE_Single_Digit_ClubCode c ON f.clubcode = c.clubcodeint
left join csi.dbo.BELTARIAEmailCreated e on e.BELTARIAEmail='ELVIREN' + cast(f.clubcode AS VARCHAR) + right('000' + f.clientfacnum, 5) + '@shopmail.example'
WHERE acnm LIKE 'aaaaca'
	AND active = 1 and ISNULL(e.IsEmailCreated, 0)=0
ORDER BY BELTARIAUserName ASC";

        private readonly string _connectionString;

        public CsiDataAccess(IConfigurationRoot configuration)
        {
            _connectionString = configuration.GetConnectionString("CSI");
        }

        private SqlConnection GetConnection() => new SqlConnection(_connectionString);

        /// <summary>
        /// The column aliases are matched by name, ignoring case, to the model's properties;
        /// columns with no matching property are ignored.
        /// </summary>
        public IEnumerable<BluehostCredentialsModel> GetBluehostCredentials()
        {
            using (SqlConnection db = GetConnection())
            {
                string sqlCommmand = SelectCredentialsQuery;

                return db.Query<BluehostCredentialsModel>(sqlCommmand);
            }
        }

        public IEnumerable<BindableBeltariaEmailCreated> GetCreatedEmailList()
        {
            using (SqlConnection db = GetConnection())
            {
                // Returns only rows created after a fixed cutoff, newest first.
                string sqlCommmand = "SELECT * FROM csi.dbo.BELTARIAEmailCreated WHERE CreatedOn>'2022-08-17' ORDER BY CreatedOn DESC";

                return db.Query<BindableBeltariaEmailCreated>(sqlCommmand);
            }
        }

        public IEnumerable<BluehostCredentialsModel> GetBeltariaResetAccounts()
        {
            using SqlConnection db = GetConnection();

            // The using declaration disposes the connection when the method returns; Dapper
            // buffers the procedure's rows first, so the result stays readable.
            return db.Query<BluehostCredentialsModel>("[csi].[dbo].[ToResetBeltariaEmails]", commandType: System.Data.CommandType.StoredProcedure);

        }

        public bool InsertEmailCreated(string email)
        {
            using (SqlConnection db = GetConnection())
            {
                string sqlCommmand = "INSERT INTO BELTARIAEmailCreated (BELTARIAEmail) VALUES (@Email)";

                return db.Execute(sqlCommmand, new { Email = email }) >0;
            }
        }

        public bool InsertEmailCreated(IEnumerable<string> emails)
        {
            using (SqlConnection db = GetConnection())
            {
                string sqlCommmand = "INSERT INTO BELTARIAEmailCreated (BELTARIAEmail) VALUES (@Email)";

                // One INSERT runs per email. An empty sequence runs none and returns false; true
                // means at least one email was written.
                return db.Execute(sqlCommmand, emails.Select(email => new { Email = email })) > 0;
            }
        }

        public IEnumerable<string> GetCreatedEmails()
        {
            using (SqlConnection db = GetConnection())
            {
                string sqlCommmand = "SELECT BELTARIAEmail FROM BELTARIAEmailCreated";

                // Returns every stored email, with no filter or order.
                return db.Query<string>(sqlCommmand);
            }
        }
        
        public bool DeleteEmailCreated(string email)
        {
            using (SqlConnection db = GetConnection())
            {
                string sqlCommmand = "DELETE FROM BELTARIAEmailCreated WHERE BELTARIAEmail=@Email";

                return db.Execute(sqlCommmand, new { Email = email }) > 0;
            }
        }

        /// <summary>
        /// InsertEmailSent and RemoveEmailSent add and delete BeltariaResetEmailSent rows keyed by
        /// username; removal returns false when no row matched.
        /// </summary>
        public bool InsertEmailSent(string username)
        {
            using (SqlConnection db = GetConnection())
            {
                string sqlCommmand = "INSERT INTO BeltariaResetEmailSent (BELTARIAUsername) VALUES (@Username)";

                return db.Execute(sqlCommmand, new { Username = username }) > 0;
            }
        }

        public bool RemoveEmailSent(string username)
        {
            using (SqlConnection db = GetConnection())
            {
                string sqlCommmand = "DELETE FROM BeltariaResetEmailSent WHERE BELTARIAUsername=@Username";

                return db.Execute(sqlCommmand, new { Username = username }) > 0;
            }
        }

        public bool InsertInvalidBeltariaUsername(string username, bool isValid)
        {
            using (SqlConnection db = GetConnection())
            {
                string sqlCommmand = "INSERT INTO InvalidBELTARIAUsername (BELTARIAUsername, IsInvalid) VALUES (@Username, @IsInvalid)";

                // IsInvalid is stored as the negation of isValid, so passing true records
                // IsInvalid = 0.
                return db.Execute(sqlCommmand, new { Username = username, IsInvalid = !isValid}) > 0;
            }
        }

        public IEnumerable<KeyValuePair<string, bool>> GetInvalidBeltariaUsernames()
        {
            using (SqlConnection db = GetConnection())
            {
                string sqlCommmand = "SELECT BELTARIAUsername as [Key], IsInvalid as [Value] FROM InvalidBELTARIAUsername";

                // The Key and Value aliases let Dapper build each KeyValuePair from its key and
                // value constructor parameters; a username stored twice yields two pairs.
                return db.Query<KeyValuePair<string, bool>>(sqlCommmand);
            }
        }

        public bool RemoveInvalidUsername(string username)
        {
            using (SqlConnection db = GetConnection())
            {
                string sqlCommmand = "DELETE FROM InvalidBELTARIAUsername WHERE BELTARIAUsername=@Username";

                return db.Execute(sqlCommmand, new { Username = username }) > 0;
            }
        }

        public bool InsertInvalidBeltariaEmail(string email, bool isValid=false)
        {
            using (SqlConnection db = GetConnection())
            {
                string sqlCommmand = "INSERT INTO InvalidBELTARIAEmail (BELTARIAEmail, IsInvalid) VALUES (@Email, @IsInvalid)";

                // With the default isValid of false, the row is written with IsInvalid = 1.
                return db.Execute(sqlCommmand, new { Email = email, IsInvalid = !isValid }) > 0;
            }
        }

        public IEnumerable<KeyValuePair<string, bool>> GetInvalidBeltariaEmails()
        {
            using (SqlConnection db = GetConnection())
            {
                string sqlCommmand = "SELECT BELTARIAEmail as [Key], IsInvalid as [Value] FROM InvalidBELTARIAEmail";

                return db.Query<KeyValuePair<string, bool>>(sqlCommmand);
            }
        }

        public bool RemoveInvalidEmail(string email)
        {
            using (SqlConnection db = GetConnection())
            {
                string sqlCommmand = "DELETE FROM InvalidBELTARIAEmail WHERE BELTARIAEmail=@Email";

                return db.Execute(sqlCommmand, new { Email = email }) > 0;
            }
        }

        /// <summary>
        /// Returns the total rows inserted across all shops; no duplicate check against BeltariaShops.
        /// </summary>
        public int InsertShops(IEnumerable<ShopDetailResponse> shops)
        {
            using (SqlConnection db = GetConnection())
            {
                string sqlCommmand = "INSERT INTO BeltariaShops (ClubCode, ShopID, Name, City, State, ZipCode, Address1) VALUES (@ClubCode, @ShopID, @Name, @City, @State, @ZipCode, @Address1)";

                // Dapper runs the INSERT once per shop, binding the listed parameters to
                // ShopDetailResponse properties of the same names.
                return db.Execute(sqlCommmand, shops);
            }
        }

        public IEnumerable<ShopDetailResponse> GetShopsForCompare()
        {
            using (SqlConnection db = GetConnection())
            {
                // Only ShopID is selected, so the other ShopDetailResponse properties stay at
                // their defaults.
                string sqlCommmand = "SELECT ShopID FROM BeltariaShops";

                return db.Query<ShopDetailResponse>(sqlCommmand);
            }
        }

        public IEnumerable<CreateBeltariaUserModel> GetBeltariaUsersToCreate()
        {
            using (SqlConnection db = GetConnection())
            {
                // Rows whose IsCreated is 0 are pending; SetBeltariaUserAsCreated flips the flag,
                // so a later call no longer returns them.
                string sqlCommmand = "SELECT * FROM [CreateBeltariaUser] WHERE IsCreated=0";
                return db.Query<CreateBeltariaUserModel>(sqlCommmand);
            }
        }

        public int SetBeltariaUserAsCreated(string username)
        {
            using (SqlConnection db = GetConnection())
            {
                string sqlCommmand = "UPDATE [CreateBeltariaUser] SET ISCREATED=1, CreatedOn=CURRENT_TIMESTAMP WHERE [Username]=@Username";
                // Returns the number of rows updated: 0 for an unknown username, and more than 1
                // if several rows share it.
                return db.Execute(sqlCommmand, new { Username = username });
            }
        }
    }
}
