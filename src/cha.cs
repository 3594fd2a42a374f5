/*
 * Holds one order record as a mutable object: an ID, a time, a total amount and two text fields,
 * each behind an unchecked get/set property.
 */
using System;

namespace ToolsGuanJia
{
    public class cha
    {
        private int orderid;
        /// <summary>
        /// Until it is assigned, Ordertime is DateTime.MinValue, the default for that value type,
        /// not the current time.
        /// </summary>
        private DateTime ordertime;
        /// <summary>
        /// The total is a float, so it is approximate and is not computed from anything here.
        /// </summary>
        private float ordersummoney;
        private string orderRole;
        private string orderType;
        public int Orderid
        {
            get { return orderid; }
            set { orderid = value; }
        }
        public DateTime Ordertime
        {
            get { return ordertime; }
            set { ordertime = value; }
        }

        public float Ordersummoney
        {
            get { return ordersummoney; }
            set { ordersummoney = value; }
        }

        public string OrderRole
        {
            get { return orderRole; }
            set { orderRole = value; }
        }
        public string OrderType
        {
            get { return orderType; }
            set { orderType = value; }
        }
    }
}
