using Module.SBO.DI.v10.Models;
using SAPbobsCOM;

namespace Enterprise.Tests;

public class DiTests
{
    [Fact]
    public void LoginDataDisplayLeavesPasswordsOut()
    {
        var login = new LoginData { UserName = "manager", Password = "pw", BoDataServerTypeEx = (int)BoDataServerTypes.dst_MSSQL2019, SldServer = "sld", CompanyDb = "DEMO" };

        Assert.Equal("manager(dst_MSSQL2019)sld.DEMO", login.ToString());
    }
}
