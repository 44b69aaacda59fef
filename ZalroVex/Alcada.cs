/*
 * Record of nullable keys and numbers. Iv and Margem are doubles with no range enforced, and a
 * null means the value was never set.
 */
using System;

namespace ZalroVex
{
    public class Alcada
    {
        public Nullable<int> Codigo { set; get; }
        public Nullable<int> PAlcCodigo { set; get; }
        /// <summary>
        /// FilCodigo is a string while the other Codigo-ending keys are nullable ints, so a filter
        /// on it compares text, not numbers.
        /// </summary>
        public String FilCodigo { set; get; }
        public Nullable<double> Iv { set; get; }
        public Nullable<double> Margem { set; get; }
        public Nullable<int> CatCodigo { set; get; }
        public Nullable<int> SitCodigo { set; get; }
        public Nullable<int> TpPCodigo { set; get; }
    }
}
