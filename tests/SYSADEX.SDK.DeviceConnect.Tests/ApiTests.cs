using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Builder;
using SYSADEX.SDK.Core;
using SYSADEX.SDK.Core.Auth;
using SYSADEX.SDK.DeviceConnect.Api;
using SYSADEX.SDK.DeviceConnect.Model;
using Xunit;

namespace SYSADEX.SDK.DeviceConnect.Tests
{
    /// <summary>
    /// Starts the stand-in for the device web service on a free 127.0.0.1 port with service-data.json.
    /// </summary>
    public class StandInService : IAsyncLifetime
    {
        private WebApplication app;

        public string BaseAddress { get; private set; }

        public async Task InitializeAsync()
        {
            // Port 0 lets the operating system pick a free port. "--data" reaches the service's
            // configuration as its "data" key, so it reads this file instead of devices.json. The
            // log level keeps request logging out of test output.
            app = DeviceService.Program.Build(new[] { "--urls", "http://127.0.0.1:0", "--data", Path.Combine(AppContext.BaseDirectory, "service-data.json"), "--Logging:LogLevel:Default=Warning" });
            await app.StartAsync();
            // Read only after StartAsync, because only then do the bound addresses hold the real
            // port chosen for port 0.
            BaseAddress = app.Urls.First();
        }

        public async Task DisposeAsync() => await app.DisposeAsync();
    }

    public class ApiTests : IClassFixture<StandInService>
    {
        /// <summary>
        /// The service matches the text after "Bearer " against each user's Key, so the test data
        /// must hold a user with this key.
        /// </summary>
        private static readonly UserAuthKey anna = new UserAuthKey("anna-key");
        private readonly StandInService service;

        public ApiTests(StandInService service) => this.service = service;

        /// <summary>
        /// The service copies the parameters of a "control" or "setting" command into the device's
        /// State, so this sets "power" to "on". It records the execution as "control command
        /// power".
        /// </summary>
        private RemoteCommandExecutionRequest PowerOn() =>
            new RemoteCommandExecutionRequest("power", "control", new Dictionary<string, object> { { "power", "on" } });

        [Fact]
        public void DeviceListHoldsOnlyTheTypeAskedForAndAllForNoType()
        {
            var api = new ManageUserApi(service.BaseAddress, null);

            List<UserDeviceDetail> locks = api.GetDeviceList("lock", anna);
            Assert.Equal(new UserDeviceDetail("lock-1", "lock", "Front", "owner", "L-1", "LX"), Assert.Single(locks));
            // With no type, the service filters only by link to the user and keeps the data file's
            // order, so the expected IDs follow that file.
            Assert.Equal(new[] { "heater-1", "heater-2", "lock-1" }, api.GetDeviceList(null, anna).Select(d => d.DeviceId));
        }

        [Fact]
        public void FavoritesHoldTheUsersFavoriteDevices()
        {
            FavoritesResponse favorites = new ManageUserApi(service.BaseAddress, null).GetFavorites(anna);

            // Favorites carry the user's own role on each device, here guest, taken from the
            // device's Users map.
            Assert.Equal(new UserDeviceDetail("heater-2", "heater", "Attic", "guest", "H-2", "HX"), Assert.Single(favorites.Favorites));
        }

        [Fact]
        public void DetailsAndLinkedUsersComeFromTheDevice()
        {
            var api = new DeviceApi(service.BaseAddress, null);

            Assert.Equal(new DeviceDetailsResponse("heater-1", "heater", "Hall", "H-1", "HX"), api.GetDeviceDetails("heater-1", anna));
            Assert.Equal(new Dictionary<string, string> { { "anna", "owner" }, { "ben", "guest" } }, api.GetLinkedUserList("heater-1", anna).Users);
        }

        [Fact]
        public void StatusShowsTheValueThatACommandSet()
        {
            var deviceApi = new DeviceApi(service.BaseAddress, null);
            // heater-2 is powered on by no other test, so the starting "off" from the data file
            // holds whatever order the tests run in.
            Assert.Equal("off", deviceApi.GetDeviceStatusv2("heater-2", anna).State["power"]);

            CommandExecutionResponse execution = new CommandExecutionApi(service.BaseAddress, null).ExecuteRemoteCommand("heater-2", PowerOn(), anna);

            Assert.False(string.IsNullOrEmpty(execution.ExecutionId));
            Assert.Equal("on", deviceApi.GetDeviceStatusv2("heater-2", anna).State["power"]);
        }

        [Fact]
        public async Task StatusOfACommandsExecutionIsFound()
        {
            var api = new CommandExecutionApi(service.BaseAddress, null);
            CommandExecutionResponse execution = await api.ExecuteRemoteCommandAsync("lock-1", PowerOn(), anna);

            CommandExecutionStatusResponse status = await api.GetCommandExecutionStatusAsync("lock-1", execution.ExecutionId, anna);

            Assert.Equal(new CommandExecutionStatusResponse(execution.ExecutionId, "completed"), status);
            // Executions are kept per device, so looking up lock-1's execution under heater-1
            // finds nothing and the service answers 404.
            var unknown = await Assert.ThrowsAsync<SysadexWebServiceException>(() => api.GetCommandExecutionStatusAsync("heater-1", execution.ExecutionId, anna));
            Assert.Equal(HttpStatusCode.NotFound, unknown.StatusCode);
        }

        [Fact]
        public void UpdatesSetTheFirmwareAndTheirExecutionsAreFound()
        {
            var mgmtApi = new DeviceMgmtApi(service.BaseAddress, null);
            var deviceApi = new DeviceApi(service.BaseAddress, null);
            var commandApi = new CommandExecutionApi(service.BaseAddress, null);
            Assert.Equal(new GetFirmwareResponse("1.0", "1.1"), deviceApi.GetFirmware("heater-1", anna));

            UpdateDeviceResponse update = mgmtApi.UpdateDevice("heater-1", new UpdateDeviceRequest("1.1"), anna);
            Assert.Equal("1.1", deviceApi.GetFirmware("heater-1", anna).FirmwareVersion);
            // The service applies updates at once, and every recorded execution has the status
            // "completed".
            Assert.Equal("completed", commandApi.GetCommandExecutionStatus("heater-1", update.UpdateDeviceCommandExecutionId, anna).Status);

            UpdateDeviceFirmwareResponse firmware = mgmtApi.UpdateDeviceFirmware("lock-1", new UpdateDeviceFirmwareRequest("2.2"), anna);
            Assert.Equal("2.2", deviceApi.GetFirmware("lock-1", anna).FirmwareVersion);
            Assert.Equal("completed", commandApi.GetCommandExecutionStatus("lock-1", firmware.FirmwareUpdateCommandExecutionId, anna).Status);
        }

        [Fact]
        public void EventsOfTheDayListACommandAndABadDateIsRefused()
        {
            var api = new EventServiceApi(service.BaseAddress, null);
            // Uses UTC because the service stamps executions with DateTime.UtcNow and groups
            // events by that day.
            string today = DateTime.UtcNow.ToString("yyyy-MM-dd");
            CommandExecutionResponse execution = new CommandExecutionApi(service.BaseAddress, null).ExecuteRemoteCommand("heater-1", PowerOn(), anna);

            EventDetailsResponse events = api.GetEventDetails("heater-1", today, anna);

            Assert.Equal(today, events.Date);
            // The recorded text is the command type, "command" and the key, so PowerOn gives
            // "control command power".
            Assert.Contains(events.Events, e => (string)e["executionId"] == execution.ExecutionId && ((string)e["what"]).Contains("power"));
            // A day-month-year string fails the exact yyyy-MM-dd parse, and the service answers
            // 400.
            var badDate = Assert.Throws<SysadexWebServiceException>(() => api.GetEventDetails("heater-1", "13.12.2026", anna));
            Assert.Equal(HttpStatusCode.BadRequest, badDate.StatusCode);
        }

        [Fact]
        public async Task ServiceErrorsReachTheCallerAsSysadexWebServiceException()
        {
            var api = new DeviceApi(service.BaseAddress, null);

            // An unknown key gets 401 with the body error "unknown auth key". The test expects
            // that text to reach the exception message.
            var wrongKey = Assert.Throws<SysadexWebServiceException>(() => api.GetDeviceDetails("heater-1", new UserAuthKey("no-such-key")));
            Assert.Equal(HttpStatusCode.Unauthorized, wrongKey.StatusCode);
            Assert.Contains("auth key", wrongKey.Message);
            // lock-2 is linked to ben but not to anna, so the service answers 404 rather than 401.
            var notLinked = await Assert.ThrowsAsync<SysadexWebServiceException>(() => api.GetDeviceDetailsAsync("lock-2", anna));
            Assert.Equal(HttpStatusCode.NotFound, notLinked.StatusCode);
        }

        [Fact]
        public async Task DeviceConnectClientCallsWithTheKeptKey()
        {
            // lock-2 is linked to ben, and the client holds ben's key, so its calls take no key
            // argument.
            var client = new DeviceConnectClient(service.BaseAddress, new UserAuthKey("ben-key"), null);

            await client.ExecuteRemoteCommandAsync("lock-2", new RemoteCommandExecutionRequest("lock", "setting", new Dictionary<string, object> { { "locked", false } }));

            // The "setting" command copied "locked": false into State, and the status read returns
            // it as a bool.
            Assert.Equal(false, client.GetDeviceStatus("lock-2").State["locked"]);
        }
    }
}
