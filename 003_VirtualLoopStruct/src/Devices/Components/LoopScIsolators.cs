namespace VirtualLoopStruct.Devices.Components
{
    /// <summary>
    /// Aislador de corto del loop.
    /// </summary>
    public class LoopScIsolators
    {
        //Privados

        //Públicos
        /// <summary>
        /// Constructor del componente aislador de corto del loop.
        /// </summary>
        public LoopScIsolators(double zc)
        {
            // Stored as given, with no range check. Products in this document pass 0.5.
            _zc = zc;
        }

        //Métodos
        //Privados

        //Públicos

        //Propiedades
        //Privadas
        private double _zc;

        //Públicas
        /// <summary>
        /// Obtiene el valor Zc del aislador.
        /// </summary>
        public double Zc
        {
            get
            {
                return _zc;
            }
        }
    }
}
