/*
 * Saves query scripts tagged with this device's Lid to the integration database's QueryRequest
 * collection and later reads back their results. Request inserts a script and returns its Gid;
 * GetDataTable finds that document once its Script.Result is set, checking once or polling.
 */
using Core.DB.Interfaces;
using Core.Integration.Interfaces;
using Module.Integration.Models;
using MongoDB.Driver;
using System.Data;
using System.Threading.Tasks;

namespace Module.Integration;
/// <summary>
/// 查询服务
/// </summary>
public class QueryService : IQueryService
{
    private readonly IMongoCollection<QueryRequest> _queryRequest;
    private readonly string _lid;
	/// <summary>
	/// 创建实例
	/// </summary>
	/// <param name="lid">设备标识</param>
	/// <param name="mongoClient"></param>
	public QueryService(string lid, IMongoClient mongoClient)
	{
		var db = mongoClient.GetDatabase("integration");
		_queryRequest = db.GetCollection<QueryRequest>("QueryRequest");
		_lid = lid;
	}
	/// <inheritdoc />
	/// <returns>唯一标识</returns>
	public async Task<string> Request(IScriptParamData script)
    {
        // The cast throws InvalidCastException unless the argument is a
        // Core.DB.Models.ScriptParamData.
        var res = new QueryRequest { Lid = this._lid, Script = (Core.DB.Models.ScriptParamData)script };
        await this._queryRequest.InsertOneAsync(res);
        return res.Script.Gid;
    }
    /// <inheritdoc />
    public async Task<DataTable> GetDataTable(string gid, bool waiting)
    {
        try
        {
            // Matches only this Lid and Gid with a non-null Result, so requests not yet answered
            // count as not found.
            var filter1 = Builders<QueryRequest>.Filter.Eq(t => t.Lid, _lid);
            var filter2 = Builders<QueryRequest>.Filter.Eq(t => t.Script.Gid, gid);
            var filter3 = Builders<QueryRequest>.Filter.Ne(t => t.Script.Result, null);
            var filter = Builders<QueryRequest>.Filter.And(filter1, filter2, filter3);
            var result = await this._queryRequest.Find(filter).FirstOrDefaultAsync();
            if (result == null && !waiting)
                return null;
            if (result == null)
            {
                // When waiting, retries every 5 seconds with no limit until a result appears.
                await Task.Delay(5000);
                return await GetDataTable(gid, waiting);
            }
            return result.Script.GetResult();
        }
        catch (System.Exception)
        {
            throw;
        }
    }
}
