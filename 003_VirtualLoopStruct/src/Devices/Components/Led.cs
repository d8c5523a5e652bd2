using VirtualLoopStruct.Exceptions;

namespace VirtualLoopStruct.Devices.Components
{
    /// <summary>
    /// Led de entrada.
    /// </summary>
    public class Led : CurrentLoad
    {
        //Privados

        //Públicos
        /// <summary>
        /// Constructor del componente Led de entrada.
        /// </summary>
        public Led(double[,] voltageCurrentArray) : base(voltageCurrentArray)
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
