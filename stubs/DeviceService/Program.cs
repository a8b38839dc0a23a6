// Stand-in for the device web service, which can't be had here: it answers the routes of src/Api from
// the users and devices in devices.json (or the file given by --data) and keeps every change in memory.
// Commands and updates are applied at once and recorded as executions, which are also the device's events.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.Json;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;

namespace DeviceService
{
    public static class Program
    {
        public static void Main(string[] args) => Build(args).Run();

        public static WebApplication Build(string[] args)
        {
            WebApplicationBuilder builder = WebApplication.CreateBuilder(args);
            string dataPath = builder.Configuration["data"] ?? Path.Combine(AppContext.BaseDirectory, "devices.json");
            ServiceData data = JsonSerializer.Deserialize<ServiceData>(File.ReadAllText(dataPath), JsonSerializerOptions.Web);
            WebApplication app = builder.Build();

            User FindUser(HttpRequest request)
            {
                string authorization = request.Headers.Authorization.ToString();
                return authorization.StartsWith("Bearer ") ? data.Users.FirstOrDefault(u => u.Key == authorization.Substring(7)) : null;
            }

            // Answers for the user of the key, or 401 for an unknown key.
            IResult ForUser(HttpRequest request, Func<User, IResult> reply)
            {
                User user = FindUser(request);
                if (user == null)
                    return Results.Json(new { error = "unknown auth key" }, statusCode: 401);
                lock (data)
                    return reply(user);
            }

            // Answers for the user's device, or 404 for a device the user is not linked to.
            IResult ForDevice(HttpRequest request, string deviceId, Func<User, Device, IResult> reply) => ForUser(request, user =>
            {
                Device device = data.Devices.FirstOrDefault(d => d.DeviceId == deviceId && d.Users.ContainsKey(user.UserId));
                return device == null
                    ? Results.Json(new { error = "no device " + deviceId + " for this user" }, statusCode: 404)
                    : reply(user, device);
            });

            object Detail(User user, Device d) => new { d.DeviceId, d.DeviceType, d.DeviceName, role = d.Users[user.UserId], d.SerialNumber, d.Model };

            string Record(Device device, string what)
            {
                var execution = new Execution { ExecutionId = Guid.NewGuid().ToString("N"), Time = DateTime.UtcNow, What = what };
                device.Executions.Add(execution);
                return execution.ExecutionId;
            }

            const string userRoute = "/dconnect/api/v1/user";
            const string deviceRoute = userRoute + "/devices/{deviceId}";

            app.MapGet(userRoute + "/devicelist", (HttpRequest request, string type) =>
                ForUser(request, user => Results.Json(data.Devices.Where(d => d.Users.ContainsKey(user.UserId) && (string.IsNullOrEmpty(type) || d.DeviceType == type)).Select(d => Detail(user, d)).ToList())));
            app.MapGet(userRoute + "/getfavorites", (HttpRequest request) =>
                ForUser(request, user => Results.Json(new { favorites = data.Devices.Where(d => user.Favorites.Contains(d.DeviceId) && d.Users.ContainsKey(user.UserId)).Select(d => Detail(user, d)).ToList() })));
            app.MapGet(deviceRoute + "/details", (HttpRequest request, string deviceId) =>
                ForDevice(request, deviceId, (user, d) => Results.Json(new { d.DeviceId, d.DeviceType, d.DeviceName, d.SerialNumber, d.Model })));
            app.MapGet("/dconnect/api/v2/user/devices/{deviceId}/status", (HttpRequest request, string deviceId) =>
                ForDevice(request, deviceId, (user, d) => Results.Json(new { d.DeviceId, state = d.State })));
            app.MapGet(deviceRoute + "/getfirmwareinfo", (HttpRequest request, string deviceId) =>
                ForDevice(request, deviceId, (user, d) => Results.Json(new { d.FirmwareVersion, d.LatestVersion })));
            app.MapGet(deviceRoute + "/listusers", (HttpRequest request, string deviceId) =>
                ForDevice(request, deviceId, (user, d) => Results.Json(new { users = d.Users })));
            app.MapPost(deviceRoute + "/command", (HttpRequest request, string deviceId, Command command) =>
                ForDevice(request, deviceId, (user, d) =>
                {
                    if ((command.CommandType == "setting" || command.CommandType == "control") && command.Parameters != null)
                        foreach (var parameter in command.Parameters)
                            d.State[parameter.Key] = parameter.Value;
                    return Results.Json(new { executionId = Record(d, command.CommandType + " command " + command.CommandKey) });
                }));
            app.MapGet(deviceRoute + "/commands/{executionId}/status", (HttpRequest request, string deviceId, string executionId) =>
                ForDevice(request, deviceId, (user, d) =>
                {
                    Execution execution = d.Executions.FirstOrDefault(e => e.ExecutionId == executionId);
                    return execution == null
                        ? Results.Json(new { error = "no execution " + executionId + " on device " + deviceId }, statusCode: 404)
                        : Results.Json(new { execution.ExecutionId, execution.Status });
                }));
            app.MapPut(deviceRoute + "/update", (HttpRequest request, string deviceId, VersionRequest update) =>
                ForDevice(request, deviceId, (user, d) =>
                {
                    d.FirmwareVersion = update.LatestVersion;
                    return Results.Json(new { updateDeviceCommandExecutionId = Record(d, "update to " + update.LatestVersion) });
                }));
            app.MapPut(deviceRoute + "/updatedevicefirmware", (HttpRequest request, string deviceId, VersionRequest update) =>
                ForDevice(request, deviceId, (user, d) =>
                {
                    d.FirmwareVersion = update.FirmwareVersion;
                    return Results.Json(new { firmwareUpdateCommandExecutionId = Record(d, "firmware update to " + update.FirmwareVersion) });
                }));
            app.MapGet(deviceRoute + "/events/{date}", (HttpRequest request, string deviceId, string date) =>
                ForDevice(request, deviceId, (user, d) =>
                {
                    if (!DateTime.TryParseExact(date, "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.None, out _))
                        return Results.Json(new { error = "date is not yyyy-MM-dd: " + date }, statusCode: 400);
                    var events = d.Executions.Where(e => e.Time.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture) == date)
                        .Select(e => new { time = e.Time.ToString("O"), what = e.What, executionId = e.ExecutionId });
                    return Results.Json(new { d.DeviceId, date, events });
                }));
            return app;
        }
    }

    public class ServiceData
    {
        public List<User> Users { get; set; }
        public List<Device> Devices { get; set; }
    }

    public class User
    {
        public string Key { get; set; }
        public string UserId { get; set; }
        public List<string> Favorites { get; set; } = new List<string>();
    }

    public class Device
    {
        public string DeviceId { get; set; }
        public string DeviceType { get; set; }
        public string DeviceName { get; set; }
        public string SerialNumber { get; set; }
        public string Model { get; set; }
        public string FirmwareVersion { get; set; }
        public string LatestVersion { get; set; }
        public Dictionary<string, string> Users { get; set; } = new Dictionary<string, string>();
        public Dictionary<string, JsonElement> State { get; set; } = new Dictionary<string, JsonElement>();
        public List<Execution> Executions { get; } = new List<Execution>();
    }

    public class Execution
    {
        public string ExecutionId { get; set; }
        public DateTime Time { get; set; }
        public string What { get; set; }
        public string Status { get; set; } = "completed";
    }

    public class Command
    {
        public string CommandKey { get; set; }
        public string CommandType { get; set; }
        public Dictionary<string, JsonElement> Parameters { get; set; }
    }

    public class VersionRequest
    {
        public string LatestVersion { get; set; }
        public string FirmwareVersion { get; set; }
    }
}
