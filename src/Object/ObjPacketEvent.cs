/*
 * Pairs a packet command number with an untyped payload for IKnRecycleObj use; initObj clears
 * both, and copyObj copies both, sharing the payload reference.
 */
using System;
using Lanlabex.Utility;

namespace TelsaVan.CompanyUserPc.Object
{
    public class ObjPacketEvent : IKnRecycleObj<ObjPacketEvent>
    {
        public ushort		cmd;
		public object		obj;

        public void initObj()
        {
            cmd = 0;
            obj = null;
        }

        public void copyObj(ObjPacketEvent src)
        {
            this.cmd = src.cmd;
            this.obj = src.obj;
        }
    }
}
