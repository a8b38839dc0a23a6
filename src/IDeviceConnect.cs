using System.Collections.Generic;
using SYSADEX.SDK.Core;
using SYSADEX.SDK.DeviceConnect.Model;
namespace SYSADEX.SDK.DeviceConnect
{
    /// <summary>
    /// Blocking operations of the device service. Unlike the Api classes, no method here takes an
    /// auth key, so an implementation has to supply the user's key itself.
    /// </summary>
    public interface IDeviceConnect
    {
        // ManageUser operation
        /// <summary>
        /// Get devices list of the user.
        /// </summary>
        /// <exception cref="SYSADEX.SDK.Core.SysadexWebServiceException">Thrown when any web service errors.</exception>
        List<UserDeviceDetail> GetDeviceList (string deviceType);
        /// <summary>
        /// To get the details of user's favorite devices
        /// </summary>
        /// <exception cref="SYSADEX.SDK.Core.SysadexWebServiceException">Thrown when any web service errors.</exception>
        FavoritesResponse GetFavorites ();
        /// <summary>
        /// Returns the V2 status response type; the device is named by its id.
        /// </summary>
        DeviceStatusResponseV2 GetDeviceStatus (string deviceId);
        DeviceDetailsResponse GetDeviceDetails (string deviceId);
        /// <summary>
        /// Lists the users linked to the device with the given id.
        /// </summary>
        LinkedUserResponse GetLinkedUserList (string deviceId);
        // Command operation
        /// <summary>
        /// Gets the command execution status
        /// </summary>
        /// <exception cref="SYSADEX.SDK.Core.SysadexWebServiceException">Thrown when any web service errors.</exception>
        CommandExecutionStatusResponse GetCommandExecutionStatus (string deviceId, string executionId);
        /// <summary>
        /// This API is used to execute the remote command on specific device id.
        /// </summary>
        /// <exception cref="SYSADEX.SDK.Core.SysadexWebServiceException">Thrown when any web service errors.</exception>
        CommandExecutionResponse ExecuteRemoteCommand (string deviceId, RemoteCommandExecutionRequest remoteCommandExecutionRequest);

        // DeviceStatusAndDetails operation
        /// <summary>
        /// This API is used to get details of the associated device.
        /// </summary>
        /// <exception cref="SYSADEX.SDK.Core.SysadexWebServiceException">Thrown when any web service errors.</exception>
        GetFirmwareResponse GetFirmware (string deviceId);
        /// <summary>
        /// This solution enables Device Owner to update firmware on his mapped device using Harmony Connect SDK. When this API is called, this will start the process for updating firmware version to the one which is compatible with Harmony Connect SDK.
        /// </summary>
        /// <exception cref="SYSADEX.SDK.Core.SysadexWebServiceException">Thrown when any web service errors.</exception>
        UpdateDeviceFirmwareResponse UpdateDeviceFirmware (string deviceId, UpdateDeviceFirmwareRequest updateDeviceFirmwareRequest);
        // EventService operation
        /// <summary>
        /// This API is used to get details of the device on the specified time.
        /// </summary>
        /// <exception cref="SYSADEX.SDK.Core.SysadexWebServiceException">Thrown when any web service errors.</exception>
        EventDetailsResponse GetEventDetails (string deviceId, string date);
    }
}
