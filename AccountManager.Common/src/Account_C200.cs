/*
 * Declares numeric code strings as public static fields, each named _s followed by its own value,
 * so callers can refer to a code by field instead of by literal. The codes run from three to six
 * digits, and a longer code usually extends a shorter one, as "128111" extends "12811" and "128".
 * The fields carry no logic and nothing links them, so any prefix relation exists only in the
 * text.
 */
using System;
using System.Windows.Forms;

namespace AccountManager
{
    /// <summary>
    /// Holds only static fields and no instance members. The fields are neither const nor readonly,
    /// so any code can reassign one at run time and every reader then sees the new value. Readers
    /// load the value when they run rather than having it compiled in.
    /// </summary>
    public class Account_C200
    {
        /// <summary>
        /// The values are strings, so == compares text. "111" and "1111" are different codes, yet
        /// "1111".StartsWith("111") is true, so a prefix test on "111" matches both.
        /// </summary>
        public static String _s111 = "111";
        public static String _s1111 = "1111";
        public static String _s112 = "112";
        public static String _s113 = "113";
        public static String _s121 = "121";
        public static String _s128 = "128";
        /// <summary>
        /// "12811" has no "1281" field above it, so a code's shorter parent is not guaranteed to be
        /// declared here.
        /// </summary>
        public static String _s12811 = "12811";
        /// <summary>
        /// A six-digit value such as "128111" extends a five-digit one, giving three extra digits
        /// below "128".
        /// </summary>
        public static String _s128111 = "128111";
        public static String _s128112 = "128112";
        public static String _s12812 = "12812";
        public static String _s12813 = "12813";
        public static String _s1282 = "1282";
        public static String _s12821 = "12821";
        public static String _s12822 = "12822";
        public static String _s1283 = "1283";
        public static String _s12831 = "12831";
        public static String _s12832 = "12832";
        /// <summary>
        /// "1288" is the parent of "12881" through "12883", which follow it directly.
        /// </summary>
        public static String _s1288 = "1288";
        public static String _s12881 = "12881";
        public static String _s12882 = "12882";
        public static String _s12883 = "12883";
        public static String _s129 = "129";
        public static String _s131 = "131";
        public static String _s1311 = "1311";
        public static String _s1312 = "1312";
        public static String _s1314 = "1314";
        public static String _s133 = "133";
        public static String _s1331 = "1331";
        public static String _s1332 = "1332";
        public static String _s1354 = "1354";
        public static String _s136 = "136";
        public static String _s1361 = "1361";
        public static String _s1362 = "1362";
        /// <summary>
        /// "13621" and "13622" sit under "1362", which in turn sits under "136".
        /// </summary>
        public static String _s13621 = "13621";
        public static String _s13622 = "13622";
        public static String _s1363 = "1363";
        public static String _s13631 = "13631";
        public static String _s13632 = "13632";
        public static String _s1368 = "1368";
        public static String _s13681 = "13681";
        public static String _s13682 = "13682";
        public static String _s138 = "138";
        public static String _s1381 = "1381";
        public static String _s1382 = "1382";
        public static String _s1385 = "1385";
        public static String _s13851 = "13851";
        public static String _s13852 = "13852";
        public static String _s1387 = "1387";
        public static String _s1388 = "1388";
        public static String _s13881 = "13881";
        public static String _s13882 = "13882";
        public static String _s13883 = "13883";
        public static String _s13884 = "13884";
        /// <summary>
        /// "139" has no longer codes after it; the list moves straight on to "141".
        /// </summary>
        public static String _s139 = "139";
        public static String _s141 = "141";
        public static String _s1411 = "1411";
        public static String _s1412 = "1412";
        public static String _s142 = "142";
        public static String _s144 = "144";
        public static String _s151 = "151";
        public static String _s152 = "152";
        public static String _s153 = "153";
        public static String _s1534 = "1534";
        /// <summary>
        /// "15341" and "15342" extend "1534", which extends "153", giving two levels of nesting
        /// below a three-digit code.
        /// </summary>
        public static String _s15341 = "15341";
        public static String _s15342 = "15342";
        public static String _s154 = "154";
        public static String _s1541 = "1541";
        public static String _s1542 = "1542";
        public static String _s155 = "155";
        public static String _s156 = "156";
        public static String _s157 = "157";
        public static String _s158 = "158";
        public static String _s159 = "159";
        public static String _s161 = "161";
        public static String _s171 = "171";
        /// <summary>
        /// Values starting with 2 begin here and continue to "2442".
        /// </summary>
        public static String _s211 = "211";
        public static String _s212 = "212";
        public static String _s213 = "213";
        public static String _s214 = "214";
        public static String _s2141 = "2141";
        public static String _s2142 = "2142";
        public static String _s2143 = "2143";
        public static String _s2147 = "2147";
        public static String _s217 = "217";
        public static String _s221 = "221";
        public static String _s222 = "222";
        public static String _s223 = "223";
        public static String _s228 = "228";
        public static String _s2281 = "2281";
        public static String _s2282 = "2282";
        public static String _s2288 = "2288";
        /// <summary>
        /// "22881" and "22882" extend "2288", which extends "228".
        /// </summary>
        public static String _s22881 = "22881";
        public static String _s22882 = "22882";
        public static String _s229 = "229";
        public static String _s2291 = "2291";
        public static String _s2292 = "2292";
        public static String _s2293 = "2293";
        public static String _s22931 = "22931";
        public static String _s22932 = "22932";
        public static String _s2294 = "2294";
        public static String _s22941 = "22941";
        public static String _s22942 = "22942";
        public static String _s22943 = "22943";
        public static String _s241 = "241";
        public static String _s242 = "242";
        public static String _s2421 = "2421";
        public static String _s2422 = "2422";
        public static String _s2423 = "2423";
        public static String _s243 = "243";
        public static String _s244 = "244";
        public static String _s2441 = "2441";
        public static String _s2442 = "2442";
        /// <summary>
        /// Values starting with 3 begin here; this range holds the most nested entries in the list.
        /// </summary>
        public static String _s311 = "311";
        public static String _s315 = "315";
        public static String _s331 = "331";
        public static String _s3311 = "3311";
        public static String _s3312 = "3312";
        public static String _s333 = "333";
        public static String _s3331 = "3331";
        /// <summary>
        /// "33311" extends "3331", which was declared just above it.
        /// </summary>
        public static String _s33311 = "33311";
        public static String _s3332 = "3332";
        public static String _s3333 = "3333";
        public static String _s3334 = "3334";
        public static String _s3335 = "3335";
        public static String _s3336 = "3336";
        public static String _s3337 = "3337";
        public static String _s3338 = "3338";
        public static String _s3339 = "3339";
        public static String _s334 = "334";
        public static String _s3341 = "3341";
        public static String _s3342 = "3342";
        public static String _s335 = "335";
        public static String _s3351 = "3351";
        public static String _s3352 = "3352";
        public static String _s336 = "336";
        public static String _s3361 = "3361";
        /// <summary>
        /// "33621", "33631" and "33681" appear without "3362", "3363" or "3368" fields, so a
        /// five-digit code can stand with only its three-digit prefix "336" declared.
        /// </summary>
        public static String _s33621 = "33621";
        public static String _s33622 = "33622";
        public static String _s33631 = "33631";
        public static String _s33632 = "33632";
        public static String _s33681 = "33681";
        public static String _s33682 = "33682";
        public static String _s337 = "337";
        public static String _s338 = "338";
        public static String _s3381 = "3381";
        public static String _s3382 = "3382";
        public static String _s3383 = "3383";
        public static String _s3384 = "3384";
        public static String _s3385 = "3385";
        public static String _s3386 = "3386";
        public static String _s3387 = "3387";
        public static String _s33871 = "33871";
        public static String _s33872 = "33872";
        public static String _s3388 = "3388";
        public static String _s33881 = "33881";
        public static String _s33882 = "33882";
        public static String _s3389 = "3389";
        public static String _s341 = "341";
        public static String _s3411 = "3411";
        /// <summary>
        /// "341131" is declared before "34111", and there is no "34113" field; declaration order
        /// does not follow numeric or text order.
        /// </summary>
        public static String _s341131 = "341131";
        public static String _s34111 = "34111";
        public static String _s34112 = "34112";
        public static String _s3412 = "3412";
        public static String _s34121 = "34121";
        public static String _s34122 = "34122";
        public static String _s3414 = "3414";
        public static String _s342 = "342";
        public static String _s343 = "343";
        /// <summary>
        /// "34311" appears before its parent "3431", which is another place where the list is out
        /// of order.
        /// </summary>
        public static String _s34311 = "34311";
        public static String _s3431 = "3431";
        public static String _s3432 = "3432";
        public static String _s3433 = "3433";
        public static String _s344 = "344";
        public static String _s3441 = "3441";
        public static String _s3442 = "3442";
        public static String _s347 = "347";
        public static String _s351 = "351";
        public static String _s352 = "352";
        public static String _s3521 = "3521";
        public static String _s3522 = "3522";
        public static String _s3523 = "3523";
        public static String _s3524 = "3524";
        public static String _s353 = "353";
        public static String _s356 = "356";
        public static String _s357 = "357";
        /// <summary>
        /// Values starting with 4 begin here; "41111" and "41112" extend "4111".
        /// </summary>
        public static String _s411 = "411";
        public static String _s4111 = "4111";
        public static String _s41111 = "41111";
        public static String _s41112 = "41112";
        public static String _s4112 = "4112";
        public static String _s4113 = "4113";
        public static String _s4118 = "4118";
        public static String _s4119 = "4119";
        public static String _s412 = "412";
        public static String _s413 = "413";
        public static String _s4131 = "4131";
        public static String _s414 = "414";
        public static String _s415 = "415";
        public static String _s417 = "417";
        public static String _s418 = "418";
        public static String _s419 = "419";
        public static String _s421 = "421";
        public static String _s4211 = "4211";
        public static String _s4212 = "4212";
        public static String _s441 = "441";
        public static String _s461 = "461";
        public static String _s466 = "466";
        /// <summary>
        /// Values starting with 5 begin here; "51131" extends "5113".
        /// </summary>
        public static String _s511 = "511";
        public static String _s5111 = "5111";
        public static String _s5112 = "5112";
        public static String _s5113 = "5113";
        public static String _s51131 = "51131";
        public static String _s5117 = "5117";
        public static String _s5118 = "5118";
        public static String _s512 = "512";
        public static String _s5121 = "5121";
        public static String _s5122 = "5122";
        public static String _s5123 = "5123";
        public static String _s515 = "515";
        public static String _s5151 = "5151";
        public static String _s5152 = "5152";
        public static String _s521 = "521";
        public static String _s5211 = "5211";
        public static String _s5212 = "5212";
        public static String _s5213 = "5213";
        public static String _s531 = "531";
        public static String _s532 = "532";
        /// <summary>
        /// "631" and "632" come before "621"; look codes up by field name, not by position in the
        /// list.
        /// </summary>
        public static String _s631 = "631";
        public static String _s632 = "632";
        public static String _s621 = "621";
        public static String _s622 = "622";
        public static String _s623 = "623";
        public static String _s6232 = "6232";
        public static String _s6233 = "6233";
        public static String _s6234 = "6234";
        public static String _s6237 = "6237";
        public static String _s6238 = "6238";
        public static String _s627 = "627";
        public static String _s6272 = "6272";
        public static String _s6273 = "6273";
        public static String _s6274 = "6274";
        public static String _s6277 = "6277";
        public static String _s6278 = "6278";
        public static String _s635 = "635";
        public static String _s6351 = "6351";
        public static String _s6352 = "6352";
        public static String _s641 = "641";
        public static String _s6412 = "6412";
        public static String _s6413 = "6413";
        public static String _s6414 = "6414";
        public static String _s6415 = "6415";
        public static String _s6417 = "6417";
        public static String _s6418 = "6418";
        public static String _s6419 = "6419";
        public static String _s642 = "642";
        public static String _s6421 = "6421";
        public static String _s6422 = "6422";
        public static String _s6423 = "6423";
        public static String _s6424 = "6424";
        public static String _s6425 = "6425";
        public static String _s6426 = "6426";
        public static String _s6427 = "6427";
        public static String _s6428 = "6428";
        public static String _s6429 = "6429";
        /// <summary>
        /// "711" stands alone; there is no longer code with the same prefix.
        /// </summary>
        public static String _s711 = "711";
        public static String _s811 = "811";
        public static String _s8111 = "8111";
        public static String _s8112 = "8112";
        public static String _s821 = "821";
        public static String _s8211 = "8211";
        public static String _s8212 = "8212";
        /// <summary>
        /// "911" is the last field, and no longer code extends it.
        /// </summary>
        public static String _s911 = "911";
    }
}
