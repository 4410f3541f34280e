/*
 * Extends GoodsInfo with a DateTime set at construction and two doubles.
 */
using System;
namespace eldaVex.Data.Model
{
	public class GoodsInInfo8 : GoodsInfo
	{
		public DateTime 日期 = DateTime.Now;
        public double 数量;
        public double 金额;
	}
}
