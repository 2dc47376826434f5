/*
 * Plain holder for three decimal amounts, a count and an end time, with no logic.
 */
using System;

namespace ObdaTix.ManageSystem.Library.DataRelated
{
    public class SRRecharge
    {
        public decimal Price { get; set; }
        public decimal ZengSongPrice { get; set; }
        public int AllCount { get; set; }
        public decimal ZeShuanPrice { get; set; }
        public DateTime EndTime { get; set; }
    }
}
