/*
 * Plain record of one turn: its day, its kind, and net, cost and revenue totals held as 64-bit
 * longs starting at zero.
 */
using Microsoft.Xna.Framework.Media;
using Microsoft.Xna.Framework.Storage;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework;
using System.Xml.Serialization;

namespace PlayBlockSelect
{
    public class TurnData
    {
        public int turnDay;

        public enum turnTypeEnum { History, PendingTransaction, Event, Finished}

        public turnTypeEnum turnType;

        public long net = 0;
        public long cost = 0;
        public long revenue = 0;
    }
}
