/*
 * Draws the equalizer's combined frequency response on canvas2 and keeps the band handles inside
 * set ranges. Draw reads 27 band gains, the Q selections and two shelf settings from eqdraw. It
 * gets one curve each from peaking, Lo_shelf and Hi_shelf over the same 484 sample positions, adds
 * them point by point into Allp, and replaces canvas2's content with one smoothed path. Every
 * curve shares one mapping: index i, from 0 to just under 121, stands for 20·2^(i/12) Hz. Its x is
 * changdu/120 per index and its y is (48 − level)·kuandu/96, so level 0 sits at half the height.
 */
using 专业数字影院音频处理器.Model;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Documents;
using System.Windows.Ink;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.Windows.Media.Effects;
using System.Windows.Shapes;

namespace 专业数字影院音频处理器.Pages
{
    /// <summary>
    /// EQDraw.xaml 的交互逻辑
    /// </summary>
    public partial class EQDraw : Page
    {
        /// <summary>
        /// 绘制均衡器
        /// </summary>
        public void Draw()
        {
            // Nor counts the curves summed at each point: the 27 peaking bands plus the low and
            // high shelf, 29 in all. The offset removed when building Allp depends on this count
            // matching the lists actually added.
            int Nor = 29;
            // g holds the band gains in band order, so g[k] feeds both the handle position and
            // band k's peaking curve. Both loops index 0 to 26, so it must hold exactly 27
            // entries.
            g = new double[27] { eqdraw.Gain1,eqdraw.Gain2,eqdraw.Gain3,eqdraw.Gain4,eqdraw.Gain5,eqdraw.Gain6,eqdraw.Gain7,eqdraw.Gain8,eqdraw.Gain9,eqdraw.Gain10, 
            eqdraw.Gain11,eqdraw.Gain12,eqdraw.Gain13,eqdraw.Gain14,eqdraw.Gain15,eqdraw.Gain16,eqdraw.Gain17,eqdraw.Gain18,eqdraw.Gain19,eqdraw.Gain20,
            eqdraw.Gain21,eqdraw.Gain22,eqdraw.Gain23,eqdraw.Gain24,eqdraw.Gain25,eqdraw.Gain26,eqdraw.Gain27 };
            // Each band handle sits at the top its gain gives by the drag formula in
            // Thumb1_DragDelta, so it follows gains set from elsewhere too.
            for (int k = 0; k < 27; k++)
                Canvas.SetTop(thumbs[k], kuandu - 5 - (g[k] * 4 + 48) * (kuandu / 96.0));
            // Allp is appended to, not rebuilt, so it must be emptied before the new 484 points go
            // in; otherwise each redraw would keep the previous curve's points ahead of the new
            // ones.
            Allp.Clear();

            lp.Clear();
            hp.Clear();
            // Shelf frequencies use the same 12-per-octave index as the band centres, not Hz: a
            // value of 36 gives f0 = 20·2^3 = 160 Hz. lp and hp must each hold 484 points because
            // Draw indexes them together with the band lists.
            lp = Lo_shelf(eqdraw._Lfre, eqdraw.LGain);
            hp = Hi_shelf(eqdraw._Hfre, eqdraw.HGain);
            // Band k is centred at index 12 + 4k, a third of an octave apart, from index 12 (40
            // Hz) up to index 116 (about 16.3 kHz). Each Qn picks an entry of Method.bandwidth,
            // and that entry is the Q handed to peaking.
            listp[0] = peaking(12, g[0], Method.bandwidth[eqdraw.Q1]);
            listp[1] = peaking(16, g[1], Method.bandwidth[eqdraw.Q2]);
            listp[2] = peaking(20, g[2], Method.bandwidth[eqdraw.Q3]);
            listp[3] = peaking(24, g[3], Method.bandwidth[eqdraw.Q4]);
            listp[4] = peaking(28, g[4], Method.bandwidth[eqdraw.Q5]);
            listp[5] = peaking(32, g[5], Method.bandwidth[eqdraw.Q6]);
            listp[6] = peaking(36, g[6], Method.bandwidth[eqdraw.Q7]);
            listp[7] = peaking(40, g[7], Method.bandwidth[eqdraw.Q8]);
            listp[8] = peaking(44, g[8], Method.bandwidth[eqdraw.Q9]);
            listp[9] = peaking(48, g[9], Method.bandwidth[eqdraw.Q10]);
            listp[10] = peaking(52, g[10], Method.bandwidth[eqdraw.Q11]);
            listp[11] = peaking(56, g[11], Method.bandwidth[eqdraw.Q12]);
            listp[12] = peaking(60, g[12], Method.bandwidth[eqdraw.Q13]);
            listp[13] = peaking(64, g[13], Method.bandwidth[eqdraw.Q14]);
            listp[14] = peaking(68, g[14], Method.bandwidth[eqdraw.Q15]);
            listp[15] = peaking(72, g[15], Method.bandwidth[eqdraw.Q16]);
            listp[16] = peaking(76, g[16], Method.bandwidth[eqdraw.Q17]);
            listp[17] = peaking(80, g[17], Method.bandwidth[eqdraw.Q18]);
            listp[18] = peaking(84, g[18], Method.bandwidth[eqdraw.Q19]);
            listp[19] = peaking(88, g[19], Method.bandwidth[eqdraw.Q20]);
            listp[20] = peaking(92, g[20], Method.bandwidth[eqdraw.Q21]);
            listp[21] = peaking(96, g[21], Method.bandwidth[eqdraw.Q22]);
            listp[22] = peaking(100, g[22], Method.bandwidth[eqdraw.Q23]);
            listp[23] = peaking(104, g[23], Method.bandwidth[eqdraw.Q24]);
            listp[24] = peaking(108, g[24], Method.bandwidth[eqdraw.Q25]);
            listp[25] = peaking(112, g[25], Method.bandwidth[eqdraw.Q26]);
            listp[26] = peaking(116, g[26], Method.bandwidth[eqdraw.Q27]);
           
            // 484 is the point count of every curve added here: i runs from 0 to 120.75 in steps
            // of 0.25, and 121 / 0.25 = 484. Notch, Bandpass, HL and Low return only 242 points,
            // so their lists cannot be added into this loop index for index.
            for (int i = 0; i < 484; i++)
            {
                double x = 0, y = 0;
                // Point i of every curve has the same x, so summing the X values and dividing by
                // Nor below just gives that x back.
                for (int j = 0; j < 27; j++)
                {
                    x += listp[j][i].X;
                    y += listp[j][i].Y;
                }
                x += lp[i].X;
                y += lp[i].Y;
                x += hp[i].X;
                y += hp[i].Y;
                // Levels of cascaded filters add, and each curve stores y = (48 − H)·kuandu/96. So
                // the 29 y values carry 29 copies of the half-height offset kuandu/2, and
                // subtracting 28 leaves (48 − ΣH)·kuandu/96. With kuandu = 384, one band at +12,
                // one at +6 and the rest at 0 give 144 + 168 + 27·192 = 5496. Minus 28·192 = 5376
                // that leaves 120, which equals 192 − 18·4.
                Allp.Add(new System.Windows.Point(x / Nor, y - (kuandu / 2 * (Nor - 1))));
            }
            // Clearing canvas2 first leaves exactly one response path on it after each call, so
            // repeated Draw calls replace the curve instead of stacking copies.
            canvas2.Children.Clear();
            // The second argument makes the segment stroked, and IsSmoothJoin rounds the joins
            // between the short straight pieces that connect neighbouring samples.
            PolyLineSegment plLine = new PolyLineSegment(Allp, true); //圆滑曲线
            plLine.IsSmoothJoin = true;
            //画线
            PathFigure pfLine = new PathFigure();
            // The figure starts at the first sample, the 20 Hz point at x = 0, and the segment
            // then runs through all of Allp.
            pfLine.StartPoint = Allp[0];//曲线开始点 
            pfLine.Segments.Add(plLine);//添加曲线 
            PathGeometry myPathGeometry = new PathGeometry(new PathFigureCollection { pfLine });
            Path path = new Path();
            path.Stroke = Brushes.GreenYellow;
            path.StrokeThickness = 2;
            path.Data = myPathGeometry; //将几何实例赋给它
            path.Effect = new System.Windows.Media.Effects.DropShadowEffect
            {
                Color = System.Windows.Media.Colors.Black,
                BlurRadius = 4,
                ShadowDepth = 4
            };
            canvas2.Children.Add(path); 
        }

        /// <summary>
        /// 一维范围，限制thumb范围
        /// </summary>
        /// <param name="nTop">thumb的top属性</param>
        /// <param name="myThumb">当前Thumb对象</param>
        private void fanwei(double nTop, Thumb myThumb)
        {
            // kuandu/48·12 is a quarter of the height, which on the kuandu/96 scale is 24 level
            // units. A dragged thumb's top is held between a quarter of the height minus 10 and
            // three quarters of the height minus the thumb's height plus 10. With kuandu = 384 and
            // a 10-pixel-high thumb, tops outside 86 to 288 are pulled back to those edges before
            // SetTop applies the value.
            if (nTop <= (kuandu / 48 * 12) - 10)
            {
                nTop = (kuandu / 48 * 12) - 10;
            }
            if (nTop >= kuandu - myThumb.ActualHeight + 10 - kuandu / 48 * 12)
            {
                nTop = kuandu - myThumb.ActualHeight + 10 - kuandu / 48 * 12;
            }
            Canvas.SetTop(myThumb, nTop);
        }
        /// <summary>
        /// 二维范围，限制thumb范围
        /// </summary>
        /// <param name="nLeft">thumb的left属性</param>
        /// <param name="nTop">thumb的Top属性</param>
        /// <param name="myThumb">当前Thumb对象</param>
        private void fanwei2(double nLeft, double nTop, Thumb myThumb)
        {
            // Same vertical clamp as fanwei but with 5-pixel margins, plus a horizontal one. Left
            // stays between index 20 and index 60 on the changdu/120 scale, shifted 5 pixels so
            // that left + 5 lands on that index. Index 20 is about 63 Hz and index 60 is 20·2^5 =
            // 640 Hz. With changdu = 600, left is kept within 95 to 295.
            if (nTop <= (kuandu / 48 * 12) - 5)
            {
                nTop = (kuandu / 48 * 12) - 5;
            }
            if (nTop >= kuandu - myThumb.ActualHeight + 5 - kuandu / 48 * 12)
            {
                nTop = kuandu - myThumb.ActualHeight + 5 - kuandu / 48 * 12;
            }
            if (nLeft <= 20 * (changdu / 120) - 5)
            {
                nLeft = 20 * (changdu / 120) - 5;
            }
            if (nLeft >= 60 * (changdu / 120) - 5)
            {
                nLeft = 60 * (changdu / 120) - 5;
            }
            // Both coordinates are applied only after all four checks, so a thumb dragged past a
            // corner of the box stops at that corner.
            Canvas.SetTop(myThumb, nTop);
            Canvas.SetLeft(myThumb, nLeft);
        }
        /// <summary>
        /// 二维范围，限制thumb范围
        /// </summary>
        /// <param name="nLeft">thumb的left属性</param>
        /// <param name="nTop">thumb的Top属性</param>
        /// <param name="myThumb">当前Thumb对象</param>
        private void fanwei3(double nLeft, double nTop, Thumb myThumb)
        {
            if (nTop <= (kuandu / 48 * 12) - 5)
            {
                nTop = kuandu / 48 * 12 - 5;
            }
            if (nTop >= kuandu - myThumb.ActualHeight + 5 - kuandu / 48 * 12)
            {
                nTop = kuandu - myThumb.ActualHeight + 5 - kuandu / 48 * 12;
            }
            // The horizontal range here is index 68 to 104, about 1016 Hz to 8127 Hz, with the
            // same 5-pixel shift. With changdu = 600, left stays within 335 to 515; the vertical
            // limits match fanwei2.
            if (nLeft <= 68 * (changdu / 120) - 5)
            {
                nLeft = 68 * (changdu / 120) - 5;
            }
            if (nLeft >= 104 * (changdu / 120) - 5)
            {
                nLeft = 104 * (changdu / 120) - 5;
            }
            Canvas.SetTop(myThumb, nTop);
            Canvas.SetLeft(myThumb, nLeft);
        }

        /// <summary>
        /// 带阻
        /// </summary>
        /// <param name="F">频率</param>
        /// <param name="QQ">Q值</param>
        /// <returns></returns>
        List<System.Windows.Point> Notch(double F,double QQ)
        {
            double f;
            double f0;
            double r;
            double H;
            double Q = Convert.ToDouble(QQ);
            List<System.Windows.Point> pList = new List<System.Windows.Point>();
            // Builds a band-stop curve centred at index F, sampled at half steps, so it has 242
            // points. r is the sample frequency over f0. The squared magnitude (1 − r²)² / ((1 −
            // r²)² + (r/Q)²) tends to 1 far from f0 and is 0 at r = 1; a larger Q makes W smaller
            // and the dip narrower.
            f0 = 20.0 * Math.Pow(2.0, F / 12);
            for (double i = 0; i < 121; i += 0.5)
            {
                f = 20.0 * Math.Pow(2.0, (i / 12.0));
                //频率比
                r = f / f0;
                double W = 1.0 / Q;
                //对数幅度
                H = Math.Pow(1 - r * r, 2.0) / (Math.Pow(1 - r * r, 2.0) + Math.Pow(r * W, 2.0));
                H = Math.Sqrt(H);
                // Where a sample lands exactly on f0 the magnitude is 0, and Log10(0) would give
                // negative infinity and an infinite y. Adding 0.0001 floors the dip at
                // 40·log10(0.0001) = −160 units, far below the plot's bottom edge at −48.
                H += 0.0001;
                H = 40.0 * Math.Log10(H);
                // Level 0 maps to kuandu/2 and level ±48 to the bottom or top edge; x reaches
                // changdu at i = 120.
                pList.Add(new System.Windows.Point(changdu / 120.0 * i, (48 - H) * (kuandu / 96)));
            }
            return pList;
        }
        /// <summary>
        /// 低搁架
        /// </summary>
        /// <param name="F">频率</param>
        /// <param name="G">增益</param>
        /// <returns></returns>
        List<System.Windows.Point> Lo_shelf(double F,double G)
        {
            double f;
            double f0;
            double r;
            double H;
            // With A = 10^(G/40), the squared-magnitude ratio tends to A⁴ as r goes to 0 and to 1
            // as r grows. After Sqrt and 80·log10 the curve therefore sits at 160·log10(A) = 4·G
            // below the corner and at 0 above it, so G = 3 gives a 12-unit shelf. At r = 1 the
            // ratio is A², putting the corner at 2·G, halfway up the shelf.
            f0 = 20.0 * Math.Pow(2.0, F / 12);
            List<System.Windows.Point> pList = new List<System.Windows.Point>();
            // Quarter steps give 484 samples, the same count and positions as peaking and
            // Hi_shelf, which Draw needs to add the lists index by index.
            for (double i = 0; i < 121; i += 0.25)
            {
                f = 20.0 * Math.Pow(2.0, (i / 12.0));
                //频率比
                r = f / f0;
                //线性增益
                double A = Math.Pow(10, G / 40);
                // A, S and b do not depend on i, so every pass recomputes the same values; only r
                // changes along the curve.
                double S = Math.Sqrt(2.0);
                double b = Math.Sqrt(A) * S;
                H = Math.Pow(A * A - A * r * r, 2.0) + A * A * b * b * r * r;
                H /= Math.Pow(1 - A * r * r, 2.0) + b * b * r * r;
                H = Math.Sqrt(H);
                H = 80.0 * Math.Log10(H);
                pList.Add(new System.Windows.Point(changdu / 120.0 * i, (48 - H) * (kuandu / 96)));
            }
            return pList;
        }
        /// <summary>
        /// 高搁架
        /// </summary>
        /// <param name="F">频率</param>
        /// <param name="G">增益</param>
        /// <returns></returns>
        List<System.Windows.Point>  Hi_shelf(double F,double G)
        {
            double f;
            double f0;
            double r;
            double H;
            // Mirror image of Lo_shelf: the ratio tends to 1 as r goes to 0 and to A⁴ as r grows,
            // so the curve is 0 below the corner and 4·G above it. At r = 1 the ratio is again A²,
            // giving 2·G there.
            f0 = 20.0 * Math.Pow(2.0, F / 12);
            List<System.Windows.Point> pList = new List<System.Windows.Point>();
            for (double i = 0; i < 121; i += 0.25)
            {
                f = 20.0 * Math.Pow(2.0, (i / 12.0));
                //频率比
                r = f / f0;
                //线性增益
                double A = Math.Pow(10, G / 40);
                double S = Math.Sqrt(2.0);
                double b = Math.Sqrt(A) * S;
                H = Math.Pow(A - A * A * r * r, 2.0) + A * A * b * b * r * r;
                H /= Math.Pow(A - r * r, 2.0) + b * b * r * r;
                H = Math.Sqrt(H);
                H = 80.0 * Math.Log10(H);
                pList.Add(new System.Windows.Point(changdu / 120.0 * i, (48 - H) * (kuandu / 96)));
            }
            return pList;
        }
        /// <summary>
        /// 带通
        /// </summary>
        /// <param name="F">频率</param>
        /// <param name="QQ">Q值</param>
        /// <returns></returns>
        List<System.Windows.Point> Bandpass(double F,double QQ)
        {
            double f;
            double f0;
            double r;
            double H;
            double Q = Convert.ToDouble(QQ);
            // Band-pass curve centred at index F, sampled at half steps, 242 points. The squared
            // magnitude (r/Q)² / ((1 − r²)² + (r/Q)²) is 1 at r = 1, so the peak sits at level 0
            // and everything else falls below it. At r = 2 and Q = 1 it is 4/13, giving
            // 40·log10(√(4/13)) ≈ −10.2 units.
            f0 = 20.0 * Math.Pow(2.0, F / 12);
            List<System.Windows.Point> pList = new List<System.Windows.Point>();
            for (double i = 0; i < 121; i += 0.5)
            {
                f = 20.0 * Math.Pow(2.0, (i / 12.0));
                //频率比
                r = f / f0;
                double W = 1.0 / Q;
                //对数幅度
                H = Math.Pow(r * W, 2.0) / (Math.Pow(1 - r * r, 2.0) + Math.Pow(r * W, 2.0));
                H = Math.Sqrt(H);
                H = 40.0 * Math.Log10(H);
                pList.Add(new System.Windows.Point(changdu / 120.0 * i, (48 - H) * (kuandu / 96)));
            }
            return pList;
        }
        /// <summary>
        /// 峰值
        /// </summary>
        /// <param name="F">频率</param>
        /// <param name="G">增益</param>
        /// <param name="QQ">Q值</param>
        /// <returns></returns>
        private List<System.Windows.Point> peaking(double F, double G, double QQ)
        {
            double f;
            double f0;
            double H;
            // Peaking curve for band gain G and quality Q, sampled at quarter steps to match the
            // shelves' 484 points. With r = f/f0, numerator and denominator share (1 − r²)² and
            // differ only in the weight on r², (A/Q)² against (1/(A·Q))². Far from f0 the shared
            // term dominates both, so the level returns to 0. G = 0 makes A = 1 and the curve flat
            // at 0.
            double Q = Convert.ToDouble(QQ);
            List<System.Windows.Point> pList = new List<System.Windows.Point>();
            for (double i = 0; i < 121; i+=0.25)
            {
                f = 20.0 * Math.Pow(2.0, (i / 12.0));
                f0 = 20.0 * Math.Pow(2.0, F / 12);

                double f_f0 = f / f0;
                double A = Math.Pow(10, G / 40);
                double f_Z = Q;
                double A_f_z = A / f_Z;
                double f_f0_2 = f_f0 * f_f0;
                double f_Z_A_2 = 1 / (A * f_Z);
                // At r = 1 the shared term vanishes and the ratio is (A/Q)²·(A·Q)² = A⁴, so the
                // centre level is 80·log10(A²) = 4·G whatever Q is. G = 3 gives 12 units, which is
                // y = 36·kuandu/96. That is exactly where Draw places the band handle's top plus
                // 5, so each handle lines up with its curve's peak.
                H = (Math.Pow(1 - f_f0_2, 2) + A_f_z * A_f_z * f_f0_2) / (Math.Pow(1 - f_f0_2, 2) + f_Z_A_2 * f_Z_A_2 * f_f0_2);
                H = Math.Sqrt(H);
                H = 80.0 * Math.Log10(H);

                pList.Add(new System.Windows.Point(changdu / 120.0 * i, (48 - H) * (kuandu / 96)));
            }
            return pList;
        }
        /// <summary>
        /// 高通
        /// </summary>
        /// <param name="n_hp">阶</param>
        /// <param name="fc_hp">频率</param>
        /// <returns></returns>
        private List<System.Windows.Point> HL(int n_hp, double fc_hp)
        {
            double f;
            double H;
            double H_z;
            // An array is used because Point is a struct: pList[m].X assigns into the array
            // element in place, while a List indexer would return a copy. 242 matches the
            // half-step loop from 0 to 120.5, and 0.5 is exact in binary, so the count is exact.
            System.Windows.Point[] pList = new System.Windows.Point[242];
            int m = 0;
            // fc_hp is compared directly with f in Hz, not through the 2^(F/12) index rule the
            // other curves use. An n_hp outside 0 to 11 matches no case, and all 242 points stay
            // at (0, 0).
            switch (n_hp)
            {
                case 0:
                case 1:
                case 2:
                case 3:
                case 4:
                    for (double i = 0; i < 121; i += 0.5)
                    {
                        f = 20.0 * Math.Pow(2.0, (i / 12.0));
                        H = fc_hp / f;
                        // Orders 0 to 4 use 1/(1 + (fc/f)^(2n+4)), so n_hp = 0 gives power 4 and
                        // n_hp = 4 gives power 12. At f = fc the squared magnitude is 1/2, and
                        // 40·log10(√0.5) ≈ −6.0 units; well above fc it tends to 0.
                        H = Math.Pow(H, 2.0 * n_hp + 4); /* Power = 2n+4 */
                        H = 1 / (1 + H);    /* I+jZ form */
                        H = Math.Sqrt(H);     /* Square       */
                        H = 40.0 * Math.Log10(H); /* Amplitude    */
                        // x grows by changdu/240 per half step, so point m lies at index m/2.
                        pList[m].X = changdu / 120.0 * i;
                        pList[m].Y = (48 - H) * (kuandu / 96);
                        m++;
                    }
                    break;

                case 5:
                    // Cases 5 to 9 divide a constant by the square root of a polynomial in H =
                    // fc/f·H_z. Each constant is the square root of the polynomial's constant
                    // term: 3² = 9, 15² = 225, 105² = 11025, 945² = 893025, 10395² = 108056025. As
                    // f grows and H tends to 0, the ratio tends to 1 and the level to 0, while
                    // lower frequencies fall below it. H_z only scales the frequency ratio.
                    H_z = 1.361654129;
                    for (double i = 0; i < 121; i += 0.5)
                    {
                        f = 20.0 * Math.Pow(2.0, (i / 12.0));
                        H = fc_hp / f * H_z;
                        H = Math.Pow(H, 4) + 3 * Math.Pow(H, 2) + 9;
                        H = Math.Sqrt(H);     /* Square       */
                        H = 3 / H;
                        H = 40.0 * Math.Log10(H); /* Amplitude    */
                        pList[m].X = changdu / 120.0 * i;
                        pList[m].Y = (48 - H) * (kuandu / 96);
                        m++;
                    }
                    break;

                case 6:
                    H_z = 1.755672389;
                    for (double i = 0; i < 121; i += 0.5)
                    {
                        f = 20.0 * Math.Pow(2.0, (i / 12.0));
                        H = fc_hp / f * H_z;
                        H = Math.Pow(H, 6) + 6 * Math.Pow(H, 4) + 45 * Math.Pow(H, 2) + 225;
                        H = Math.Sqrt(H);     /* Square       */
                        H = 15 / H;
                        H = 40.0 * Math.Log10(H); /* Amplitude    */
                        pList[m].X = changdu / 120.0 * i;
                        pList[m].Y = (48 - H) * (kuandu / 96);
                        m++;
                    }
                    break;

                case 7:
                    H_z = 2.113917675;
                    for (double i = 0; i < 121; i += 0.5)
                    {
                        f = 20.0 * Math.Pow(2.0, (i / 12.0));
                        H = fc_hp / f * H_z;
                        H = Math.Pow(H, 8) + 10 * Math.Pow(H, 6) + 135 * Math.Pow(H, 4) + 1575 * Math.Pow(H, 2) + 11025;
                        H = Math.Sqrt(H);     /* Square       */
                        H = 105 / H;
                        H = 40.0 * Math.Log10(H); /* Amplitude    */
                        pList[m].X = changdu / 120.0 * i;
                        pList[m].Y = (48 - H) * (kuandu / 96);
                        m++;
                    }
                    break;

                case 8:
                    H_z = 2.427410702;
                    for (double i = 0; i < 121; i += 0.5)
                    {
                        f = 20.0 * Math.Pow(2.0, (i / 12.0));
                        H = fc_hp / f * H_z;
                        H = Math.Pow(H, 10) + 15 * Math.Pow(H, 8) + 315 * Math.Pow(H, 6) + 6300 * Math.Pow(H, 4) + 99225F * Math.Pow(H, 2) + 893025;
                        H = Math.Sqrt(H);     /* Square       */
                        H = 945 / H;
                        H = 40.0 * Math.Log10(H); /* Amplitude    */
                        pList[m].X = changdu / 120.0 * i;
                        pList[m].Y = (48 - H) * (kuandu / 96);
                        m++;
                    }
                    break;

                case 9:
                    H_z = 2.703395061;
                    for (double i = 0; i < 121; i += 0.5)
                    {
                        f = 20.0 * Math.Pow(2.0, (i / 12.0));
                        H = fc_hp / f * H_z;
                        H = Math.Pow(H, 12) + 21 * Math.Pow(H, 10) + 630 *
                            Math.Pow(H, 8) + 18900 * Math.Pow(H, 6) + 496125F * Math.Pow(H, 4) + 9823275F *
                            Math.Pow(H, 2) + 108056025;
                        H = Math.Sqrt(H);     /* Square       */
                        H = 10395 / H;
                        H = 40.0 * Math.Log10(H); /* Amplitude    */
                        pList[m].X = changdu / 120.0 * i;
                        pList[m].Y = (48 - H) * (kuandu / 96);
                        m++;
                    }
                    break;

                case 10:
                    for (double i = 0; i < 121; i += 0.5)
                    {
                        f = 20.0 * Math.Pow(2.0, (i / 12.0));
                        H = fc_hp / f;
                        // The denominator is (H² + 1)², so the value reduces to 1/(1 + H²). No
                        // Sqrt is taken, so at f = fc the level is 40·log10(0.5) ≈ −12.0 units,
                        // not the −6.0 of orders 0 to 4.
                        H = (Math.Pow(H, 2) + 1) / (Math.Pow(H, 4) + 2 * Math.Pow(H, 2) + 1);
                        H = 40.0 * Math.Log10(H); /* Amplitude    */
                        pList[m].X = changdu / 120.0 * i;
                        pList[m].Y = (48 - H) * (kuandu / 96);
                        m++;
                    }
                    break;

                case 11:
                    for (double i = 0; i < 121; i += 0.5)
                    {
                        f = 20.0 * Math.Pow(2.0, (i / 12.0));
                        H = fc_hp / f;
                        // Same reduction with fourth powers, giving 1/(1 + H⁴). That is again
                        // −12.0 units at f = fc, but it falls off faster below fc, where H > 1.
                        H = (Math.Pow(H, 4) + 1) / (Math.Pow(H, 8) + 2 * Math.Pow(H, 4) + 1);
                        H = 40.0 * Math.Log10(H); /* Amplitude    */
                        pList[m].X = changdu / 120.0 * i;
                        pList[m].Y = (48 - H) * (kuandu / 96);
                        m++;
                    }
                    break;
            }
            return pList.ToList();
        }
        /// <summary>
        /// 低通
        /// </summary>
        /// <param name="n_hp">阶</param>
        /// <param name="fc_hp">频率</param>
        /// <returns></returns>
        private List<System.Windows.Point> Low(int n_hp, double fc_hp)
        {
            double f;
            double H_z;
            // Low-pass counterpart of HL with the ratio inverted to f/fc_hp, the same 242
            // half-step points and the same case layout, but every level is 20·log10 instead of
            // 40·log10. For orders 0 to 4, f = fc gives 20·log10(√0.5) ≈ −3.0 units, and levels
            // tend to 0 well below fc.
            System.Windows.Point[] pList = new System.Windows.Point[242];
            int m = 0;
            // As in HL, any n_hp outside 0 to 11 leaves all 242 points at (0, 0).
            switch (n_hp)
            {
                case 0:
                case 1:
                case 2:
                case 3:
                case 4:
                    for (double i = 0; i < 121; i += 0.5)
                    {
                        f = 20.0 * Math.Pow(2.0, (i / 12.0));
                        // f is reused: it first holds the sample frequency, then the ratio to
                        // fc_hp, then the level, so after these steps it no longer holds a
                        // frequency.
                        f /= fc_hp;
                        f = Math.Pow(f, 2.0 * n_hp + 4); /* Power = 2n+4 */
                        f = 1 / (1 + f);    /* I+jZ form */
                        f = Math.Sqrt(f);     /* Square       */
                        f = 20.0 * Math.Log10(f); /* Amplitude    */
                        pList[m].X = changdu / 120.0 * i;
                        pList[m].Y = (48 - f) * (kuandu / 96);
                        m++;
                    }
                    break;

                case 5:
                    H_z = 1.361654129;
                    for (double i = 0; i < 121; i += 0.5)
                    {
                        f = 20.0 * Math.Pow(2.0, (i / 12.0));
                        // Here the ratio grows with frequency, so the constant over the square
                        // root tends to 1 as f goes toward 0, giving level 0 there, and falls as f
                        // rises.
                        f = f / fc_hp * H_z;
                        f = Math.Pow(f, 4) + 3 * Math.Pow(f, 2) + 9;
                        f = Math.Sqrt(f);     /* Square       */
                        f = 3 / f;
                        f = 20.0 * Math.Log10(f); /* Amplitude    */
                        pList[m].X = changdu / 120.0 * i;
                        pList[m].Y = (48 - f) * (kuandu / 96);
                        m++;
                    }
                    break;

                case 6:
                    H_z = 1.755672389;
                    for (double i = 0; i < 121; i += 0.5)
                    {
                        f = 20.0 * Math.Pow(2.0, (i / 12.0));
                        f = f / fc_hp * H_z;
                        f = Math.Pow(f, 6) + 6 * Math.Pow(f, 4) + 45 * Math.Pow(f, 2) + 225;
                        f = Math.Sqrt(f);     /* Square       */
                        f = 15 / f;
                        f = 20.0 * Math.Log10(f); /* Amplitude    */
                        pList[m].X = changdu / 120.0 * i;
                        pList[m].Y = (48 - f) * (kuandu / 96);
                        m++;
                    }
                    break;

                case 7:
                    H_z = 2.113917675;
                    for (double i = 0; i < 121; i += 0.5)
                    {
                        f = 20.0 * Math.Pow(2.0, (i / 12.0));
                        f = f / fc_hp * H_z;
                        f = Math.Pow(f, 8) + 10 * Math.Pow(f, 6) + 135 * Math.Pow(f, 4) + 1575 * Math.Pow(f, 2) + 11025;
                        f = Math.Sqrt(f);     /* Square       */
                        f = 105 / f;
                        f = 20.0 * Math.Log10(f); /* Amplitude    */
                        pList[m].X = changdu / 120.0 * i;
                        pList[m].Y = (48 - f) * (kuandu / 96);
                        m++;
                    }
                    break;

                case 8:
                    H_z = 2.427410702;
                    for (double i = 0; i < 121; i += 0.5)
                    {
                        f = 20.0 * Math.Pow(2.0, (i / 12.0));
                        f = f / fc_hp * H_z;
                        f = Math.Pow(f, 10) + 15 * Math.Pow(f, 8) + 315 * Math.Pow(f, 6) + 6300 * Math.Pow(f, 4) + 99225F * Math.Pow(f, 2) + 893025;
                        f = Math.Sqrt(f);     /* Square       */
                        f = 945 / f;
                        f = 20.0 * Math.Log10(f); /* Amplitude    */
                        pList[m].X = changdu / 120.0 * i;
                        pList[m].Y = (48 - f) * (kuandu / 96);
                        m++;
                    }
                    break;

                case 9:
                    H_z = 2.703395061;
                    for (double i = 0; i < 121; i += 0.5)
                    {
                        f = 20.0 * Math.Pow(2.0, (i / 12.0));
                        f = f / fc_hp * H_z;
                        f = Math.Pow(f, 12) + 21 * Math.Pow(f, 10) + 630 *
                            Math.Pow(f, 8) + 18900 * Math.Pow(f, 6) + 496125F * Math.Pow(f, 4) + 9823275F *
                            Math.Pow(f, 2) + 108056025;
                        f = Math.Sqrt(f);     /* Square       */
                        f = 10395 / f;
                        f = 20.0 * Math.Log10(f); /* Amplitude    */
                        pList[m].X = changdu / 120.0 * i;
                        pList[m].Y = (48 - f) * (kuandu / 96);
                        m++;
                    }
                    break;

                case 10:
                    for (double i = 0; i < 121; i += 0.5)
                    {
                        f = 20.0 * Math.Pow(2.0, (i / 12.0));
                        f /= fc_hp;
                        // Reduces to 1/(1 + (f/fc)²); with no Sqrt, f = fc gives 20·log10(0.5) ≈
                        // −6.0 units.
                        f = (Math.Pow(f, 2) + 1) / (Math.Pow(f, 4) + 2 * Math.Pow(f, 2) + 1);
                        f = 20.0 * Math.Log10(f); /* Amplitude    */
                        pList[m].X = changdu / 120.0 * i;
                        pList[m].Y = (48 - f) * (kuandu / 96);
                        m++;
                    }
                    break;

                case 11:
                    for (double i = 0; i < 121; i += 0.5)
                    {
                        f = 20.0 * Math.Pow(2.0, (i / 12.0));
                        f /= fc_hp;
                        // Reduces to 1/(1 + (f/fc)⁴), also −6.0 units at f = fc but steeper above
                        // it.
                        f = (Math.Pow(f, 4) + 1) / (Math.Pow(f, 8) + 2 * Math.Pow(f, 4) + 1);
                        f = 20.0 * Math.Log10(f); /* Amplitude    */
                        pList[m].X = changdu / 120.0 * i;
                        pList[m].Y = (48 - f) * (kuandu / 96);
                        m++;
                    }
                    break;
            }
            return pList.ToList();
        }
        private void Page_Loaded(object sender, RoutedEventArgs e)
        {
            // Loading the page draws the curve and positions the band handles from eqdraw's
            // current values.
            Draw();
        }
    }
}
