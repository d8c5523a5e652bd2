/*
 * Base for whole-loop calculations; stores the loop, which may be null.
 */
using VirtualLoopStruct;

namespace VirtualLoopStruct.Functions
{
    public abstract class LoopFunction
    {
        protected Loop _loop;

        protected LoopFunction(Loop loop)
        {
            _loop = loop;
        }
    }
}
