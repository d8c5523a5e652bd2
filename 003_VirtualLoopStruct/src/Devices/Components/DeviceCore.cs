namespace VirtualLoopStruct.Devices.Components
{
    /// <summary>
    /// Núcleo del dispositivo.
    /// </summary>
    public class DeviceCore : CurrentLoad
    {
        //Privados

        //Públicos
        /// <summary>
        /// Constructor del componente Núcleo del dispositivo.
        /// </summary>
        public DeviceCore(double[,] voltageCurrentArray) : base(voltageCurrentArray)
        {
            
        }

        //Métodos
        //Privados

        //Públicos

        //Propiedades
        //Privadas

        //Públicas
    }
}
