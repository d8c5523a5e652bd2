namespace VirtualLoopStruct.Commands
{
    /// <summary>
    /// Comando de loop.
    /// </summary>
    public abstract class LoopCommand
    {
        /// <summary>
        /// Loop asociado al comando.
        /// </summary>
        protected Loop _loop;

        /// <summary>
        /// Constructor de un comando de un loop.
        /// </summary>
        protected LoopCommand(Loop loop)
        {
            // The loop may be null. DeactivateAllLeds then does nothing.
            _loop = loop;
        }
    }
}
