using System.Collections.Generic;
using VirtualLoopStruct.Exceptions;

namespace VirtualLoopStruct.Devices.Components
{
    /// <summary>
    /// Consumo de corriente.
    /// </summary>
    public abstract class CurrentLoad
    {
        //Privados
        private bool _activated;
        /// <summary>
        /// Current is looked up by exact voltage with no interpolation between rows.
        /// </summary>
        private Dictionary<double, double> _voltageCurrentDictionary;

        //Publicos

        //Métodos
        //Privados

        //Publicos
        protected CurrentLoad(double[,] voltageCurrentArray)
        {
            // With a null table the dictionary stays unset, and GetCurrent then cannot use it.
            if (voltageCurrentArray != null)
            {
                _voltageCurrentDictionary = new Dictionary<double, double>();
                // Length counts every cell of the 2-column table, so Length / 2 is the row count.
                // Example: 3 rows give Length 6 and the loop runs 3 times.
                for (int i = 0; i < voltageCurrentArray.Length / 2; i++)
                {
                    // A repeated voltage in the table makes Dictionary.Add throw
                    // ArgumentException.
                    _voltageCurrentDictionary.Add(voltageCurrentArray[i, 0], voltageCurrentArray[i, 1]);
                }
            }
        }

        /// <summary>
        /// Obtiene la corriente.
        /// </summary>
        /// <param name="voltage"></param>
        /// <returns>Corriente.</returns>
        public double GetCurrent(double voltage)
        {
            double current = 0.0;
            // Double keys need an exact match: 24.0 finds the row, but 23.999 throws.
            if (!_voltageCurrentDictionary.TryGetValue(voltage, out current))
            {
                throw new LoadCurrentQueryException();
            }
            else
            {
                return current;
            }
        }

        /// <summary>
        /// Activa la carga del componente.
        /// </summary>
        public void Activate()
        {
            // Only sets the flag. Whether the load is counted depends on callers reading
            // Activated.
            _activated = true;
        }

        /// <summary>
        /// Desactiva la carga del componente.
        /// </summary>
        public void Deactivate()
        {
            _activated = false;
        }

        //Propiedades
        //Privadas

        //Publicas
        /// <summary>
        /// Carga activa.
        /// </summary>
        public bool Activated
        {
            get
            {
                return _activated;
            }
        }
    }
}
