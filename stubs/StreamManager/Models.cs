// Stand-in of the stream manager and portal servers: the JSON shapes the LorvoNo app sends and
// reads (PascalCase, as the app's Json.NET models name them) and the data file beside the program.
using System.Text.Json.Nodes;

namespace StreamManager;

public class Agent
{
    public int AgentId { get; set; }
    public string FirstName { get; set; }
    public string LastName { get; set; }
    public string Description { get; set; }
    public string PhoneNumber { get; set; }
    public string Email { get; set; }
    public string Website { get; set; }
    public string Twitter { get; set; }
    public string Facebook { get; set; }
}

public class User
{
    public Guid UserGuid { get; set; }
    public Guid SessionGuid { get; set; }
    public string FirstName { get; set; }
    public string LastName { get; set; }
    public string PhoneNumber { get; set; }
    public string Email { get; set; }
    public string PhoneUid { get; set; }
}

public class StreamObject
{
    public Guid StreamGuid { get; set; }
    public int AgentId { get; set; }
    public List<User> UserList { get; set; }
    public int NumberOfViewers { get; set; }
    public DateTime StreamStartDateTime { get; set; }
    public string RtmpUrl { get; set; }
    public string ViewingUrl { get; set; }
    public bool IsLive { get; set; }
    public string StreamTitle { get; set; }
    public string MlsNumber { get; set; }
    public string HouseAddress { get; set; }
    public string PropertyType { get; set; }
    public byte[] ThumbnailImage { get; set; }
}

/// <summary>An agent's portal and API login with the profile the API answers.</summary>
public class AgentAccount
{
    public string Username { get; set; }
    public string Password { get; set; }
    public Agent Agent { get; set; }
}

/// <summary>data.json: the agents and the portal's categories (snake_case, as WordPress writes them).</summary>
public class DataFile
{
    public List<AgentAccount> Agents { get; set; } = new();
    public JsonArray Categories { get; set; } = new();
}

/// <summary>The server's state: agents and categories from data.json, the rest in memory.</summary>
public class ServerState
{
    public ServerState(DataFile data) => Data = data;
    public DataFile Data { get; }
    public Dictionary<Guid, int> Sessions { get; } = new();
    public List<StreamObject> Streams { get; } = new();
    public Dictionary<Guid, User> Users { get; } = new();

    public AgentAccount FindAccount(string username, string password)
    {
        lock (this)
            return Data.Agents.FirstOrDefault(a => a.Username == username && a.Password == password);
    }
}
