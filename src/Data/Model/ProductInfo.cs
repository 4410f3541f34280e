/*
 * Holds one product's data in public fields whose defaults are set by the constructor. The static
 * Get method loads a product by ID through DataCRUD.
 */
using System.Xml.Serialization;
using System.Drawing;

namespace eldaVex.Data.Model
{
    /// <summary>
    /// Plain data holder with no validation; callers may assign any field directly.
    /// </summary>
    public class ProductInfo
    {
        #region 妊詰
        public int ID;                                          // 1. 寧髪 ID
        public string Reference;                                // 2. 寧髪 뫘뵀 : default: Empty
        public string Name;                                     // 3. 寧髪츰냔 : default: Empty
        public int CategoryID;                                  // 4. 戎찌 썹충
        /// <summary>
        /// Set to 1 by the constructor.
        /// </summary>
        public int IncludeCagegory;                             // 5. 뺀豚口옇 : default : 1
        public string Barcode;                                  // 6. 〕謙 : default : Empty
        public string InnerCode;                                // 7. 코꼬웨뵀 : defualt : Empty
        public decimal BuyPrice;                                // 8. 구쌘멕목 : default : 0
        public decimal InRecentPrice;                           // 9. 꿎쌘멕목
        public decimal SellPrice;                               // 10. 휄賈멕목
        public int TaxID;                                       // 11. 果캥
        public decimal TaxRate;                                 // 12. 果돨솝
        public decimal SellTaxPrice;                            // 13. 휄賈멕목（瞳果）
        public decimal Margin;                                  // 14. 鑒역쏵，！？
        public decimal CrossProfit;                             // 15. 힏잚쏵，！？
        public int VariablePrice;                               // 16. 瞳땍듐曲
        public int ServiceItem;                                 // 17. 륩클覩 : default : false
        public decimal Maximum;                                 // 18. 恥댕
        public decimal Minimum;                                 // 19. 鑒댕
        public string Memo;                                     // 20. 긍鬧
        public bool ImageModified;                              // 21. 暠튬鬼젬긍陋깊츰냔
        public string ImageName;                                // 22. 暠튬츰냔 : default : Empty
        /// <summary>
        /// Starts as null until image bytes are assigned.
        /// </summary>
        public byte[] ImageData;                                // 23. 暠튬鑒앴 : default : null
        public string ButtonText1;                              // 24. 객큐瓊刻杰츰1
        public string ButtonText2;                              // 25. 객큐瓊刻杰츰2
        public int ButtonColor;                                 // 26. 객큐하실
        public int ButtonColor2;                                // 27. 객큐頓溝阮든
        /// <summary>
        /// Memo, the two button texts, this field and ImageThumbnal are not set by the constructor,
        /// so they start as null, unlike the other strings, which start as "".
        /// </summary>
        public string TextTipMessage;                           // 28. 긍陋옇柬
        public decimal Inventory;                               // 29. 踏狗
        public int OrderNo;                                     // 30. 貫륜뵀
        /// <summary>
        /// Set to 1 by the constructor, while every other numeric field starts at 0.
        /// </summary>
        public int OnSale;                                      // 31. 琦뻔랙箱
        public Image ImageThumbnal;                             // 32. 뺏貢暠튬
        public int ReturnCount;                                 // 33. 瞳벵굶똑（딧쨌）
        #endregion

        #region 뭐芚변鑒

        /// <summary>
        /// 묘콘변鑒
        /// </summary>
        public ProductInfo()
        {
            // Gives every field a defined start value, so a product built here and filled in part
            // never holds null in Reference, Name, Barcode, InnerCode or ImageName.
            ID = 0;
            Reference = "";
            Name = "";
            CategoryID = 0;
            IncludeCagegory = 1;
            Barcode = "";
            InnerCode = "";
            BuyPrice = 0;
            InRecentPrice = 0;
            SellPrice = 0;
            TaxID = 0;
            TaxRate = 0;
            SellTaxPrice = 0;
            Margin = 0;
            CrossProfit = 0;
            VariablePrice = 0;
            ServiceItem = 0;
            Maximum = 0;
            Minimum = 0;
            ImageModified = false;
            ImageName = "";
            ImageData = null;
            ButtonColor = 0;
            ButtonColor2 = 0;
            Inventory = 0;
            OrderNo = 0;
            OnSale = 1;
            ReturnCount = 0;
        }

        #endregion

        /// <summary>按 ID 读出产品</summary>
        public static ProductInfo Get(int nID)
        {
            // Returns whatever DataCRUD.GetProductInfo returns for the ID; no lookup or caching
            // happens in this class.
            return DataCRUD.GetProductInfo(nID);
        }
    }
}
