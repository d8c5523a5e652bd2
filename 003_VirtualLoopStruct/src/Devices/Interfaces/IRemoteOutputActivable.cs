using System;
using System.Collections.Generic;
using VirtualLoopStruct.Devices.Templates;

namespace VirtualLoopStruct.Devices.Interfaces
{
    /// <summary>
    /// Representa un dispositivo con salida remota.
    /// </summary>
    public interface IRemoteOutputActivable
    {
        /// <summary>
        /// Asigna el dispositivo remoto relacionado a un dispositivo local.
        /// </summary>
        /// <param name="deviceOut">Dispositivo remoto relacionado a un dispositivo local.</param>
        void AddRemoteOutput(DeviceOut deviceOut);

        /// <summary>
        /// Remueve el dispositivo remoto relacionado a un dispositivo local.
        /// </summary>
        void RemoveRemoteOutput();

        /// <summary>
        /// Obtiene el dispositivo remoto relacionado a un dispositivo local.
        /// </summary>
        /// <returns>Dispositivo remoto relacionado a un dispositivo local.</returns>
        DeviceOut GetRemoteOutput();

        /// <summary>
        /// Obtiene la lista de tipos de dispositivos compatibles para remesa desde un dispositivo local.
        /// </summary>
        /// <returns>Lista de tipos de dispositivo compatibles para remesa desde un dispositivo local.</returns>
        List<Type> GetRemoteOutputCompatibilityTypeList();
    }
}
