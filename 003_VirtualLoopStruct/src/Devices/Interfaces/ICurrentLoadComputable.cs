using System.Runtime.Versioning;
using VirtualLoopStruct.Exceptions;

namespace VirtualLoopStruct.Devices.Interfaces
{
    /// <summary>
    /// Representa un dispositivo con consumo de corriente.
    /// </summary>
    public interface ICurrentLoadComputable
    {
        /// <summary>
        /// Calcula el consumo de corriente del dispositivo según el voltaje ingresado.
        /// </summary>
        /// <param name="voltage">Tensión de alimentación.</param>
        /// <returns>Consumo de corriente del dispositivo.</returns>
        /// <exception cref="CurrentLoadComposingException"></exception>
        /// <exception cref="LoadCurrentQueryException"></exception>
        double CalculateCurrentLoad(double voltage);
    }
}
