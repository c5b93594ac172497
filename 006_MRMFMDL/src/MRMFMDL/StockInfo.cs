/*
 * Describes one stock record as a serializable set of properties, each of which only stores and
 * returns its value. The quantity starts at zero rather than null, while the text fields start as
 * null until a caller sets them.
 */
using System;

namespace MRMFMDL
{
    [Serializable]
	public class StockInfo
    {
        public StockInfo() { }
	    private Int32 _id;
        private String _goodscode;
        private String _SuppName;
        /// <summary>
        /// SuppName is declared among the fields but is an ordinary property like the rest; the
        /// order of members has no effect in C#.
        /// </summary>
        public String SuppName
        {
          get
          { 
              return _SuppName; 
          }
          set 
          {
              _SuppName = value;
          }
       }
        /// <summary>
        /// This field is nullable but starts at 0m, so a fresh instance reads 0 until a caller
        /// explicitly stores null or another amount.
        /// </summary>
        private Nullable<Decimal> _goodsamount = 0m;
        private String _storagecode;
        private String _note;

        /// <summary>
        /// 自增序列
        /// </summary>
        public Int32 ID
        {
            get
            {
                return _id;
            }
            set
            {
                _id = value;
            }
        }
        /// <summary>
        /// 商品编号
        /// </summary>
        public String GoodsCode
        {
            get
            {
                return _goodscode;
            }
            set
            {
                _goodscode = value;
            }
        }
        /// <summary>
        /// 入库数量
        /// </summary>
        public Nullable<Decimal> GoodsAmount
        {
            get
            {
                return _goodsamount;
            }
            set
            {
                _goodsamount = value;
            }
        }
        /// <summary>
        /// 库存状态
        /// </summary>
        public String State
        {
            // State is a free string; this class enforces no set of allowed values.
            get;
            set;
        }
        /// <summary>
        /// 仓库编号
        /// </summary>
        public String StorageCode
        {
            get
            {
                return _storagecode;
            }
            set
            {
                _storagecode = value;
            }
        }
        /// <summary>
        /// 备注
        /// </summary>
        public String Note
        {
            get
            {
                return _note;
            }
            set
            {
                _note = value;
            }
        }


    }
}
