/*
 * Equality rule for LoopRemoteType pairs, so that Distinct in Loop folds repeated loop/remote
 * combinations into one entry.
 */
using System;
using System.Collections.Generic;

namespace VirtualLoopStruct.Devices
{
    public class LoopRemoteTypeComparer : IEqualityComparer<LoopRemoteType>
    {
        public bool Equals(LoopRemoteType x, LoopRemoteType y)
        {
            Boolean areEquals;
            areEquals = false;
            // A null on either side, including two nulls, gives false; only two non-null pairs
            // whose loop types and remote types both match are equal.
            if (x == null && y == null)
            {
                areEquals = false;
            }
            else if (x == null || y == null)
            {
                areEquals = false;
            }
            else if (x.LoopType == y.LoopType && x.RemoteType == y.RemoteType)
            {
                areEquals = true;
            }
            return areEquals;
        }
        public int GetHashCode(LoopRemoteType loopRemoteType)
        {
            int hashCode = 0;
            if (loopRemoteType != null)
            {
                // A null remote type stands for "no remote", so the hash falls back to the loop
                // type alone; pairs equal under Equals therefore always share a hash.
                if (loopRemoteType.RemoteType != null)
                {
                    hashCode = loopRemoteType.LoopType.GetHashCode() ^ loopRemoteType.RemoteType.GetHashCode();
                }
                else
                {
                    hashCode = loopRemoteType.LoopType.GetHashCode();
                }
            }
            return hashCode;
        }
    }
}
