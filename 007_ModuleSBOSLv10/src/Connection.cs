using System.Net.Http;
using System.Text;
using System.Text.Json;

using Core.DB.Enums;
using Core.DB.Interfaces;
using Core.SBO.Interfaces;

using Module.SBO.Interfaces;

namespace Module.SBO.SL.v10 {
    public class Connection : ISlConnection {
        private readonly string _loginUrl;
        private readonly string _loginData;

        public HttpClient SL { get; private set; } = null!;
        public IRecordSet RS { get; private set; } = null!;

        public Connection(ILoginDetails login, IRecordSet rs) {
            RS = rs;
            // The login address is the service layer's Login endpoint on the configured server,
            // always over HTTPS.
            _loginUrl = $"https://{login.Server}/b1s/v2/Login";
            // Credentials are written as JSON strings, so quotes and backslashes stay inside their values.
            _loginData = $$"""
            {
                "CompanyDB": {{JsonSerializer.Serialize(login.CompanyDb)}},
                "UserName": {{JsonSerializer.Serialize(login.UserName)}},
                "Password": {{JsonSerializer.Serialize(login.Password)}}
             }
            """;
        }

        public void Connect() {
            var jsonContent = new StringContent(_loginData, Encoding.UTF8, "application/json");
            // Later calls go through SL relative to the service's address.
            var client = new HttpClient { BaseAddress = new Uri(new Uri(_loginUrl), ".") };
            var loginRequest = client.PostAsync(_loginUrl, jsonContent);
            // Waits for the answer, so the session is open when Connect returns.
            loginRequest.Result.EnsureSuccessStatusCode();

            // The client is stored before the database type check, so SL is set even when that
            // check throws; a client from an earlier Connect is released.
            SL?.Dispose();
            SL = client;

            if (RS.DbType.HasFlag(DbType.HANA_Reserved)) {
                throw new NotImplementedException();
            }
        }

        public void Disconnect() {
            SL.PostAsync("Logout", null).Result.EnsureSuccessStatusCode();
        }
    }
}
