/*
 * Pair of a loop device type and the type of its remote output, with null meaning no remote; Loop
 * builds these to list the distinct device combinations it holds.
 */
using System;

namespace VirtualLoopStruct.Devices
{
    public class LoopRemoteType
    {
        private Type _loopType, _remoteType;
        public LoopRemoteType(Type loopType, Type remoteType)
        {
            _loopType = loopType;
            _remoteType = remoteType;
        }
        public Type LoopType
        {
            get
            {
                return _loopType;
            }
        }
        public Type RemoteType
        {
            get
            {
                return _remoteType;
            }
        }
    }
}
