/*
 * Holds chart-of-accounts codes as public static string fields and lets AccountInfoConvert swap 44
 * of them between code sets chosen by Common.is200 and Common.is133. The fields start with the
 * values written at their declarations. AccountInfoConvert overwrites those 44 on each call, while
 * every other field keeps its declared value whatever the flags say. Because the fields are shared
 * static state, code that reads them should run after the flags are set and AccountInfoConvert has
 * been called. Calling it again after a flag change applies the matching set.
 */
using System.Data.SqlClient;
using System.Data.OleDb;
using Microsoft.Win32;
using DevExpress.XtraEditors.DXErrorProvider;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors;
using System.Management;
using DevExpress.XtraEditors.Repository;
using DevExpress.Utils;
using DevExpress.Data;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraVerticalGrid;
using DevExpress.Data.Filtering;
using DevExpress.XtraPrinting;
using System.CodeDom.Compiler;
using Microsoft.CSharp;
using System.CodeDom;
using DevExpress.XtraVerticalGrid.Rows;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Layout.ViewInfo;

namespace AccountManager
{
    /// <summary>
    /// 200会计科目编码
    /// </summary>
    public class Account_C200_Manager
    {
        #region 经常用到将会计科目的编码变成常量形式 

        /// <summary>
        /// 将会计科目的编码变成常量形式 
        /// </summary>
        public static void AccountInfoConvert()
        {

            // Common.is200 is tested first, so when both flags are true the 200 set wins. Every
            // branch assigns the same 44 fields, so whichever branch runs, none of those fields
            // keeps a value from an earlier call.
            if (Common.is200)
            {
                // Under this set many codes gain extra digits, e.g. _s1281 goes from "1281" to
                // "12811". Others move to a different code, as _s129 from "129" to "2291" or _s311
                // from "311" to "34111". A few, such as _s5111 to _s5113 and _s414, are assigned
                // the same text they were declared with.
                _s1281 = "12811";  // 质量保证金
                _s1282 = "12821";  // 存出投资款
                _s129 = "2291";   //待摊保险费用
                _s139 = "2293";   //  待摊财产保险费
                _s142 = "2421";   // 未实现融资收益
                _s144 = "2441";   // 应收债权
                _s153 = "1531";   //  生产成本
                _s154 = "1541";   //  工程施工
                _s155 = "1551";//开发产品
                _s159 = "2294";   //保险责任准备金
                _s212 = "2121";   // 应收账款
                _s223 = "2222";   //  预收账款
                _s222 = "2221";   //应付账款
                _s2282 = "12821";//  存出投资款
                _s229 = "2292";  //  预提费用——预提保险费
                _s242 = "2422";//  未实现融资费用
                _s244 = "2442"; //   应付债权
                _s311 = "34111"; //  实收资本（股本）
                _s315 = "34122"; //  利润分配(未分配利润)
                _s3338 = "33382";  //保险类合同准备金
                _s336 = "3361";//  利润调整
                _s3386 = "3441";//  信用类合同准备金
                _s3387 = "33871"; // 担保赔偿准备金
                _s3389 = "3386";//  质量保证金
                _s341 = "34112"; //未分配利润
                _s342 = "34122";// 利润分配——未分配利润
                _s3431 = "34311";// 信用类合同准备金
                _s3432 = "34312";// 担保赔偿准备金
                _s3433 = "34313"; //根据合同的约定赔付后按规定转增的资金 
                _s344 = "3442"; //信用衍生品准备金
                _s351 = "3524";//  未弥补亏损
                _s352 = "3524"; // 本年利润
                _s4111 = "41111"; // 教育事业基金——一般基金
                _s414 = "414";// 事业结余
                _s415 = "414";// 经营结余
                _s5111 = "5111";// 行政管理成本
                _s5112 = "5112";// 科研成本
                _s5113 = "5113"; //教学成本
                _s5121 = "5111"; // 行政管理成本
                _s5122 = "5112";// 科研成本
                _s5123 = "5113"; //教学成本
                _s521 = "5211";   //核算单位间往来
                _s531 = "5212";
                _s532 = "5213";
            }
            else if (Common.is133)
            {
                // This set and the else set assign identical values, and those values equal the
                // declared initializers. So with Common.is200 false, a call restores every field
                // to its starting code, e.g. after a 200 call _s212 goes from "2121" back to
                // "212".
                _s1281 = "1281";  // 质量保证金
                _s1282 = "1282";  // 存出投资款
                _s129 = "129";   //待摊保险费用
                _s139 = "139";   //  待摊财产保险费
                _s142 = "142";   // 未实现融资收益
                _s144 = "144";   // 应收债权
                _s153 = "153";   //  生产成本
                _s154 = "154";   //  工程施工
                _s155 = "155";
                _s159 = "159";   //保险责任准备金
                _s212 = "212";   // 应收账款
                _s223 = "223";   //  预收账款
                _s222 = "222";   //应付账款
                _s2282 = "2282";//  存出投资款
                _s229 = "229";  //  预提费用——预提保险费
                _s242 = "242";//  未实现融资费用
                _s244 = "244"; //   应付债权
                _s311 = "311"; //  实收资本（股本）
                _s315 = "315"; //  利润分配(未分配利润)
                _s3338 = "3338";  //保险类合同准备金
                _s336 = "336";//  利润调整
                _s3386 = "3386";//  信用类合同准备金
                _s3387 = "3387"; // 担保赔偿准备金
                _s3389 = "3389";//  质量保证金
                _s341 = "341"; //未分配利润
                _s342 = "342";// 利润分配——未分配利润
                _s3431 = "3431";// 信用类合同准备金
                _s3432 = "3432";// 担保赔偿准备金
                _s3433 = "3433"; //根据合同的约定赔付后按规定转增的资金 
                _s344 = "344"; //信用衍生品准备金
                _s351 = "351";//  未弥补亏损
                _s352 = "352"; // 本年利润
                _s4111 = "4111"; // 教育事业基金——一般基金
                _s414 = "414";// 事业结余
                _s415 = "415";// 经营结余
                _s5111 = "5111";// 行政管理成本
                _s5112 = "5112";// 科研成本
                _s5113 = "5113"; //教学成本
                _s5121 = "5121"; // 行政管理成本
                _s5122 = "5122";// 科研成本
                _s5123 = "5123"; //教学成本
                _s521 = "521";   //核算单位间往来
                _s531 = "531";
                _s532 = "532";
            }
            else
            {
                // Runs when neither flag is true. Its values match the is133 set line for line, so
                // a change to one set has to be repeated in the other if the two are to stay
                // alike.
                _s1281 = "1281";  // 质量保证金
                _s1282 = "1282";  // 存出投资款
                _s129 = "129";   //待摊保险费用
                _s139 = "139";   //  待摊财产保险费
                _s142 = "142";   // 未实现融资收益
                _s144 = "144";   // 应收债权
                _s153 = "153";   //  生产成本
                _s154 = "154";   //  工程施工
                _s155 = "155";
                _s159 = "159";   //保险责任准备金
                _s212 = "212";   // 应收账款
                _s223 = "223";   //  预收账款
                _s222 = "222";   //应付账款
                _s2282 = "2282";//  存出投资款
                _s229 = "229";  //  预提费用——预提保险费
                _s242 = "242";//  未实现融资费用
                _s244 = "244"; //   应付债权
                _s311 = "311"; //  实收资本（股本）
                _s315 = "315"; //  利润分配(未分配利润)
                _s3338 = "3338";  //保险类合同准备金
                _s336 = "336";//  利润调整
                _s3386 = "3386";//  信用类合同准备金
                _s3387 = "3387"; // 担保赔偿准备金
                _s3389 = "3389";//  质量保证金
                _s341 = "341"; //未分配利润
                _s342 = "342";// 利润分配——未分配利润
                _s3431 = "3431";// 信用类合同准备金
                _s3432 = "3432";// 担保赔偿准备金
                _s3433 = "3433"; //根据合同的约定赔付后按规定转增的资金 
                _s344 = "344"; //信用衍生品准备金
                _s351 = "351";//  未弥补亏损
                _s352 = "352"; // 本年利润
                _s4111 = "4111"; // 教育事业基金——一般基金
                _s414 = "414";// 事业结余
                _s415 = "415";// 经营结余
                _s5111 = "5111";// 行政管理成本
                _s5112 = "5112";// 科研成本
                _s5113 = "5113"; //教学成本
                _s5121 = "5121"; // 行政管理成本
                _s5122 = "5122";// 科研成本
                _s5123 = "5123"; //教学成本
                _s521 = "521";   //核算单位间往来
                _s531 = "531";
                _s532 = "532";
            }

         

        }


        /// <summary>
        /// A static field, not a constant or readonly, so an assignment anywhere in the program
        /// changes what every reader sees; AccountInfoConvert does not touch it.
        /// </summary>
        public static string STRING_EMPTY = string.Empty;   // 빈 인자

        /***************科目定义***************/
        public static string _s001 = "001";
        /// <summary>
        /// _s001 to _s009 and _s0079 are left alone by AccountInfoConvert, so they read the same
        /// under every code set.
        /// </summary>
        public static string _s002 = "002";
        public static string _s003 = "003";
        public static string _s004 = "004";
        public static string _s005 = "005";
        public static string _s006 = "006";
        public static string _s007 = "007";
        public static string _s0079 = "0079";
        public static string _s008 = "008";
        public static string _s009 = "009";

        /// <summary>
        /// Each field is named "_s" followed by its declared code. For the 44 fields
        /// AccountInfoConvert rewrites, the name matches the value only under the non-200 sets, so
        /// under the 200 set compare by value, not by what the name suggests.
        /// </summary>
        public static string _s111 = "111";
        public static string _s1111 = "1111";


        public static string _s112 = "112";
        public static string _s1122 = "1122";

        public static string _s113 = "113";


        public static string _s121 = "121";
        public static string _s128 = "128";

        /// <summary>
        /// First of the rewritten fields. The static initializer sets the declared "1281" before
        /// the class is first used, so any later AccountInfoConvert call overwrites it: "12811"
        /// under the 200 set, or "1281" again under the others.
        /// </summary>
        public static string _s1281 = "1281";  // 质量保证金
        public static string _s1282 = "1282";  // 存出投资款

        public static string _s129 = "129";   //待摊保险费用
        public static string _s131 = "131";
        public static string _s1311 = "1311";
        public static string _s1312 = "1312";
        public static string _s1314 = "1314";
        
        public static string _s133 = "133";
        public static string _s1331 = "1331";
        public static string _s1332 = "1332";

        public static string _s136 = "136";
        public static string _s138 = "138";
        public static string _s1381 = "1381";
        public static string _s1382 = "1382";
        public static string _s1385 = "1385";
        public static string _s1387 = "1387";
        public static string _s1388 = "1388";
        public static string _s13883 = "13883";
        public static string _s13884 = "13884";

        public static string _s139 = "139";   //  待摊财产保险费

        public static string _s1391 = "1391";
        public static string _s1392 = "1392";
        public static string _s141 = "141";
        public static string _s142 = "142";   // 未实现融资收益
        public static string _s144 = "144";   // 应收债权

        public static string _s151 = "151";
        public static string _s152 = "152";

        /// <summary>
        /// _s153, _s154 and _s155 gain a trailing "1" under the 200 set ("1531", "1541", "1551"),
        /// while _s151, _s152 and _s156 to _s158 never change.
        /// </summary>
        public static string _s153 = "153";   //  生产成本
        public static string _s154 = "154";   //  工程施工
        public static string _s155 = "155";

        public static string _s156 = "156";
        public static string _s157 = "157";

        public static string _s158 = "158";

        public static string _s159 = "159";   //保险责任准备金

        /// <summary>
        /// _s212, _s222 and _s223 are rewritten, to "2121", "2221" and "2222" under the 200 set,
        /// while _s211, _s213, _s214 and its sub-codes stay as declared.
        /// </summary>
        public static string _s211 = "211";

        public static string _s212 = "212";   // 应收账款
        public static string _s213 = "213";
        public static string _s214 = "214";
        public static string _s2141 = "2141";
        public static string _s2142 = "2142";
        public static string _s2143 = "2143";
        public static string _s2147 = "2147";

        public static string _s217 = "217";

        public static string _s221 = "221";

        public static string _s222 = "222";   //应付账款
        public static string _s223 = "223";   //  预收账款

        public static string _s228 = "228";
        public static string _s2282 = "2282";//  存出投资款

        public static string _s229 = "229";  //  预提费用——预提保险费

        public static string _s241 = "241";
        public static string _s242 = "242";//  未实现融资费用
        public static string _s243 = "243";
        public static string _s244 = "244"; //   应付债权

        /// <summary>
        /// _s311 and _s315 change length under the 200 set ("34111", "34122"), so a check on a
        /// code's length or a fixed-length prefix gives different results depending on the flags.
        /// </summary>
        public static string _s311 = "311"; //  实收资本（股本）
        public static string _s315 = "315"; //  利润分配(未分配利润)

        public static string _s331 = "331";
        public static string _s3311 = "3311";
        public static string _s3312 = "3312";
        public static string _s333 = "333";

        public static string _s335 = "335";
        /// <summary>
        /// Of _s3331 to _s3339, only _s3338 is rewritten ("33382" under the 200 set); the rest,
        /// with _s33311, keep their codes under every set.
        /// </summary>
        public static string _s3331 = "3331";
        public static string _s33311 = "33311";
        public static string _s3332 = "3332";
        public static string _s3333 = "3333";
        public static string _s3334 = "3334";
        public static string _s3335 = "3335";
        public static string _s3336 = "3336";
        public static string _s3337 = "3337";
        public static string _s3338 = "3338";  //保险类合同准备金
        public static string _s3339 = "3339";

        public static string _s334 = "334";

        public static string _s336 = "336";//  利润调整

        public static string _s337 = "337";

        public static string _s338 = "338";

        /// <summary>
        /// In the 338x group, _s3386, _s3387 and _s3389 are rewritten by AccountInfoConvert. _s338,
        /// _s3381 to _s3384 and _s3388 are not.
        /// </summary>
        public static string _s3381 = "3381";
        public static string _s3382 = "3382";
        public static string _s3383 = "3383";
        public static string _s3384 = "3384";
        public static string _s3386 = "3386";//  信用类合同准备金

        public static string _s3387 = "3387"; // 担保赔偿准备金
        public static string _s3388 = "3388";

        public static string _s3389 = "3389";//  质量保证金

        public static string _s341 = "341"; //未分配利润

        public static string _s342 = "342";// 利润分配——未分配利润

        public static string _s343 = "343";

        public static string _s3431 = "3431";// 信用类合同准备金

        public static string _s3432 = "3432";// 担保赔偿准备金

        public static string _s3433 = "3433"; //根据合同的约定赔付后按规定转增的资金 
        public static string _s344 = "344"; //信用衍生品准备金

        public static string _s347 = "347";

        public static string _s351 = "351";//  未弥补亏损
        public static string _s352 = "352"; // 本年利润

        public static string _s353 = "353";

        /// <summary>
        /// _s411 stays "411" under every set while _s4111 becomes "41111" under the 200 set, so a
        /// prefix test of _s4111 against _s411 still holds there.
        /// </summary>
        public static string _s411 = "411";
        public static string _s4111 = "4111"; // 教育事业基金——一般基金

        public static string _s4112 = "4112";
        public static string _s4118 = "4118";
        public static string _s412 = "412";
        public static string _s413 = "413";
        public static string _s414 = "414";// 事业结余
        public static string _s415 = "415";// 经营结余
        public static string _s417 = "417";

        public static string _s418 = "418";
        public static string _s419 = "419";
        public static string _s421 = "421";
        public static string _s4212 = "4212";
        public static string _s441 = "441";
        public static string _s461 = "461";
        public static string _s466 = "466";

        /// <summary>
        /// _s511 and _s512 are never rewritten, yet under the 200 set _s5121 to _s5123 become
        /// "5111" to "5113", so they no longer start with _s512's "512".
        /// </summary>
        public static string _s511 = "511";


        public static string _s5111 = "5111";// 行政管理成本
        public static string _s5112 = "5112";// 科研成本
        public static string _s5113 = "5113"; //教学成本

        public static string _s51131 = "51131";

        public static string _s512 = "512";
        public static string _s5121 = "5121"; // 行政管理成本
        public static string _s5122 = "5122";// 科研成本
        public static string _s5123 = "5123"; //教学成本

        public static string _s515 = "515";

        /// <summary>
        /// Under the 200 set _s521 becomes "5211" and _s531, _s532 become "5212", "5213", while
        /// _s52121 to _s52132 keep their declared codes.
        /// </summary>
        public static string _s521 = "521";   //核算单位间往来
        public static string _s52121 = "52121";

        public static string _s52122 = "52122";
        public static string _s52131 = "52131";
        public static string _s52132 = "52132";

        public static string _s531 = "531";
        public static string _s532 = "532";

        /// <summary>
        /// From here to the end of the class, the 6xx, 7xx, 8xx and 9xx codes are not touched by
        /// AccountInfoConvert and hold the same values under every set.
        /// </summary>
        public static string _s631 = "631";
        public static string _s632 = "632";

        public static string _s621 = "621";
        public static string _s622 = "622";
        public static string _s623 = "623";
        public static string _s6232 = "6232";
        public static string _s6233 = "6233";
        public static string _s6234 = "6234";
        public static string _s6237 = "6237";
        public static string _s6238 = "6238";

        public static string _s627 = "627";
        public static string _s6272 = "6272";
        public static string _s6273 = "6273";
        public static string _s6274 = "6274";

        public static string _s6277 = "6277";
        public static string _s6278 = "6278";
        public static string _s6279 = "6279";

        public static string _s635 = "635";
        public static string _s6351 = "6351";

        public static string _s641 = "641";
        public static string _s6411 = "6411";
        public static string _s6412 = "6412";
        public static string _s6413 = "6413";
        public static string _s6414 = "6414";
        public static string _s6415 = "6415";
        public static string _s6417 = "6417";
        public static string _s6418 = "6418";
        public static string _s6419 = "6419";

        public static string _s642 = "642";
        public static string _s6421 = "6421";
        public static string _s6422 = "6422";
        public static string _s6423 = "6423";

        public static string _s6424 = "6424";
        public static string _s6425 = "6425";
        public static string _s6426 = "6426";
        public static string _s6427 = "6427";
        public static string _s6428 = "6428";
        public static string _s6429 = "6429";

        public static string _s711 = "711";

        public static string _s811 = "811";
        public static string _s8211 = "8211";
        public static string _s8212 = "8212";

        /// <summary>
        /// Like every field here it is static and writable, so an assignment from any caller
        /// changes it for the whole process.
        /// </summary>
        public static string _s911 = "911";
        #endregion
    }
}
