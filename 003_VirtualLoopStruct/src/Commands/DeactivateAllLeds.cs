namespace VirtualLoopStruct.Commands
{
    /// <summary>
    /// Comando para desactivar todos los leds de todos los
    /// dispositivos del loop.
    /// </summary>
    public class DeactivateAllLeds : LoopCommand
    {
        /// <summary>
        /// Constructor del comando para desactivar todos los leds de todos los
        /// dispositivos del loop.
        /// </summary>
        public DeactivateAllLeds(Loop loop) : base(loop)
        {
        }

        /// <summary>
        /// Ejecuta el comando.
        /// </summary>
        public void Execute()
        {
            // A null loop or an empty device list is a no-op.
            if (_loop != null && _loop.Devices.Count > 0)
            {
                foreach (Devices.Device device in _loop.Devices)
                {
                    // Each sub-command checks its own interface, so devices lacking a given LED
                    // are skipped. No rollback is kept.
                    new DeactivateInputRedLed(device).Execute();
                    new DeactivateInputGreenLed(device).Execute();
                    new DeactivateInputAmberLed(device).Execute();
                    new DeactivateOutputRedLed(device).Execute();
                    new DeactivateOutputGreenLed(device).Execute();
                    new DeactivateOutputAmberLed(device).Execute();
                }
            }
        }
    }
}
