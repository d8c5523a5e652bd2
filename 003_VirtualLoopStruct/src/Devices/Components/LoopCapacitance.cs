namespace VirtualLoopStruct.Devices.Components
{
    /// <summary>
    /// Capacitancia del loop.
    /// </summary>
    public class LoopCapacitance
    {
        //Privados

        //Públicos
        /// <summary>
        /// Constructor del componente Capacitancia del loop.
        /// </summary>
        public LoopCapacitance(double capacitance)
        {
            // Stored as given, with no range check. Products in this document pass 0.
            _capacitance = capacitance;
        }

        //Métodos
        //Privados

        //Públicos

        //Propiedades
        //Privadas
        private double _capacitance;

        //Públicas
        /// <summary>
        /// Obtiene la capacitancia.
        /// </summary>
        public double Capacitance
        {
            get
            {
                return _capacitance;
            }
        }
    }
}
