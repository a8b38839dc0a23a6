using System.Threading.Tasks;
using System.Collections.Generic;
using SYSADEX.SDK.Core;
using SYSADEX.SDK.DeviceConnect.Model;
namespace SYSADEX.SDK.DeviceConnect
{
    public interface IDeviceConnectAsync
    {
        // ManageUser operation
        Task<List<UserDeviceDetail>> GetDeviceListAsync (string deviceType);
        /// <summary>
        /// Takes no arguments; the favourites belong to the user the implementation is signed in
        /// as.
        /// </summary>
        Task<FavoritesResponse> GetFavoritesAsync ();
        /// <summary>
        /// Uses the V2 status response type, matching GetDeviceStatus in the blocking interface.
        /// </summary>
        Task<DeviceStatusResponseV2> GetDeviceStatusAsync (string deviceId);
        /// <summary>
        /// Returns the details of the device with the given id.
        /// </summary>
        Task<DeviceDetailsResponse> GetDeviceDetailsAsync (string deviceId);
        /// <summary>
        /// Returns the users linked to the device with the given id.
        /// </summary>
        Task<LinkedUserResponse> GetLinkedUserListAsync (string deviceId);
        // Command operation
        /// <summary>
        /// Gets the command execution status
        /// </summary>
        /// <exception cref="SYSADEX.SDK.Core.SysadexWebServiceException">Thrown when any web service errors.</exception>
        Task<CommandExecutionStatusResponse> GetCommandExecutionStatusAsync (string deviceId, string executionId);
        /// <summary>
        /// This API is used to execute the remote command on specific device id.
        /// </summary>
        /// <exception cref="SYSADEX.SDK.Core.SysadexWebServiceException">Thrown when any web service errors.</exception>
        Task<CommandExecutionResponse> ExecuteRemoteCommandAsync (string deviceId, RemoteCommandExecutionRequest remoteCommandExecutionRequest);

        // DeviceStatusAndDetails operation
        /// <summary>
        /// This API is used to get details of the associated device.
        /// </summary>
        /// <exception cref="SYSADEX.SDK.Core.SysadexWebServiceException">Thrown when any web service errors.</exception>
        Task<GetFirmwareResponse> GetFirmwareAsync (string deviceId);
        /// <summary>
        /// This solution enables Device Owner to update firmware on his mapped device using Harmony Connect SDK. When this API is called, this will start the process for updating firmware version to the one which is compatible with Harmony Connect SDK.
        /// </summary>
        /// <exception cref="SYSADEX.SDK.Core.SysadexWebServiceException">Thrown when any web service errors.</exception>
        Task<UpdateDeviceFirmwareResponse> UpdateDeviceFirmwareAsync (string deviceId, UpdateDeviceFirmwareRequest updateDeviceFirmwareRequest);
        // EventService operation
        /// <summary>
        /// This API is used to get details of the device on the specified time.
        /// </summary>
        /// <exception cref="SYSADEX.SDK.Core.SysadexWebServiceException">Thrown when any web service errors.</exception>
        Task<EventDetailsResponse> GetEventDetailsAsync (string deviceId, string date);
    }
}
