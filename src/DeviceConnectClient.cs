/*
 * Gives callers one object for every device operation. Each synchronous and asynchronous method
 * forwards its arguments, plus the key held since construction, to one of five Api objects and
 * returns that result unchanged. All fields are readonly, so no call changes what later calls
 * send. Command status takes an execution id, which the example program gets from an earlier
 * ExecuteRemoteCommand reply.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using SYSADEX.SDK.Core.Auth;
using SYSADEX.SDK.Core.Interface;
using SYSADEX.SDK.DeviceConnect.Api;
using SYSADEX.SDK.DeviceConnect.Model;
namespace SYSADEX.SDK.DeviceConnect
{
    /// <summary>
    /// Implements IDeviceConnect and IDeviceConnectAsync over the five Api classes, supplying the
    /// user's key given to the constructor on every call.
    /// </summary>
    public class DeviceConnectClient : IDeviceConnect, IDeviceConnectAsync
    {
        /// <summary>
        /// The key is kept for the client's lifetime and handed to every Api call, so using a
        /// different key means building a new client.
        /// </summary>
        private readonly UserAuthKey authKey;
        private readonly ManageUserApi manageUserApi;
        private readonly DeviceApi deviceApi;
        private readonly CommandExecutionApi commandExecutionApi;
        private readonly DeviceMgmtApi deviceMgmtApi;
        private readonly EventServiceApi eventServiceApi;

        /// <summary>
        /// baseAddress and sdkLogger go unchecked to all five Api objects, and authKey is only
        /// stored.
        /// </summary>
        public DeviceConnectClient(string baseAddress, UserAuthKey authKey, ISDKLogger sdkLogger)
        {
            this.authKey = authKey;
            this.manageUserApi = new ManageUserApi(baseAddress, sdkLogger);
            this.deviceApi = new DeviceApi(baseAddress, sdkLogger);
            this.commandExecutionApi = new CommandExecutionApi(baseAddress, sdkLogger);
            this.deviceMgmtApi = new DeviceMgmtApi(baseAddress, sdkLogger);
            this.eventServiceApi = new EventServiceApi(baseAddress, sdkLogger);
        }

        /// <summary>
        /// deviceType is passed through exactly as given, null included, and the example program
        /// passes null.
        /// </summary>
        public List<UserDeviceDetail> GetDeviceList(string deviceType) => manageUserApi.GetDeviceList(deviceType, authKey);
        public FavoritesResponse GetFavorites() => manageUserApi.GetFavorites(authKey);
        /// <summary>
        /// The public name carries no version, but the call goes to the Api's v2 status method.
        /// </summary>
        public DeviceStatusResponseV2 GetDeviceStatus(string deviceId) => deviceApi.GetDeviceStatusv2(deviceId, authKey);
        public DeviceDetailsResponse GetDeviceDetails(string deviceId) => deviceApi.GetDeviceDetails(deviceId, authKey);
        public LinkedUserResponse GetLinkedUserList(string deviceId) => deviceApi.GetLinkedUserList(deviceId, authKey);
        /// <summary>
        /// The example program takes executionId from the CommandExecutionResponse returned by
        /// ExecuteRemoteCommand for the same device.
        /// </summary>
        public CommandExecutionStatusResponse GetCommandExecutionStatus(string deviceId, string executionId) => commandExecutionApi.GetCommandExecutionStatus(deviceId, executionId, authKey);
        public CommandExecutionResponse ExecuteRemoteCommand(string deviceId, RemoteCommandExecutionRequest remoteCommandExecutionRequest) => commandExecutionApi.ExecuteRemoteCommand(deviceId, remoteCommandExecutionRequest, authKey);
        public GetFirmwareResponse GetFirmware(string deviceId) => deviceApi.GetFirmware(deviceId, authKey);
        public UpdateDeviceFirmwareResponse UpdateDeviceFirmware(string deviceId, UpdateDeviceFirmwareRequest updateDeviceFirmwareRequest) => deviceMgmtApi.UpdateDeviceFirmware(deviceId, updateDeviceFirmwareRequest, authKey);
        /// <summary>
        /// date is forwarded as a plain string, with no parsing or format check here.
        /// </summary>
        public EventDetailsResponse GetEventDetails(string deviceId, string date) => eventServiceApi.GetEventDetails(deviceId, date, authKey);

        /// <summary>
        /// Each async method hands back the Api's task without awaiting it, so the caller awaits it
        /// and sees any fault it carries, and no work runs in this class between the call and the
        /// result.
        /// </summary>
        public Task<List<UserDeviceDetail>> GetDeviceListAsync(string deviceType) => manageUserApi.GetDeviceListAsync(deviceType, authKey);
        public Task<FavoritesResponse> GetFavoritesAsync() => manageUserApi.GetFavoritesAsync(authKey);
        public Task<DeviceStatusResponseV2> GetDeviceStatusAsync(string deviceId) => deviceApi.GetDeviceStatusv2Async(deviceId, authKey);
        public Task<DeviceDetailsResponse> GetDeviceDetailsAsync(string deviceId) => deviceApi.GetDeviceDetailsAsync(deviceId, authKey);
        public Task<LinkedUserResponse> GetLinkedUserListAsync(string deviceId) => deviceApi.GetLinkedUserListAsync(deviceId, authKey);
        public Task<CommandExecutionStatusResponse> GetCommandExecutionStatusAsync(string deviceId, string executionId) => commandExecutionApi.GetCommandExecutionStatusAsync(deviceId, executionId, authKey);
        public Task<CommandExecutionResponse> ExecuteRemoteCommandAsync(string deviceId, RemoteCommandExecutionRequest remoteCommandExecutionRequest) => commandExecutionApi.ExecuteRemoteCommandAsync(deviceId, remoteCommandExecutionRequest, authKey);
        public Task<GetFirmwareResponse> GetFirmwareAsync(string deviceId) => deviceApi.GetFirmwareAsync(deviceId, authKey);
        public Task<UpdateDeviceFirmwareResponse> UpdateDeviceFirmwareAsync(string deviceId, UpdateDeviceFirmwareRequest updateDeviceFirmwareRequest) => deviceMgmtApi.UpdateDeviceFirmwareAsync(deviceId, updateDeviceFirmwareRequest, authKey);
        public Task<EventDetailsResponse> GetEventDetailsAsync(string deviceId, string date) => eventServiceApi.GetEventDetailsAsync(deviceId, date, authKey);
    }
}
