namespace VirtualLoopStruct.Devices.Components
{
    /// <summary>
    /// Salida.
    /// </summary>
    public class Output : CurrentLoad
    {
        //Privados

        //Públicos
        /// <summary>
        /// Constructor del componente salida.
        /// </summary>
        public Output(double[,] voltageCurrentArray) : base(voltageCurrentArray)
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
