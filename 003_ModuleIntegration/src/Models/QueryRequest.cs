using Core.DB.Models;
using Module.DB.Mongo;

namespace Module.Integration.Models;
/// <summary>
/// 查询请求
/// </summary>
public class QueryRequest : Bson
{
    /// <summary>
    /// 脚本
    /// </summary>
    public ScriptParamData Script { get; set; }
}
