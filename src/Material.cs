/*
 * Holds one soil material's input parameters and derives further values from them. Setting FC
 * recomputes e_min, e_max, the correction factor _c_FC and the increment _d_Nf. Setting RL0 or FC
 * then turns the cyclic stress ratio into N1_0 through GetN1, which depends on _c_FC. GetN1 and
 * GetRL convert in opposite directions between a stress ratio and a corrected N value. Both
 * setters keep N1_0 at or above zero by rewriting RL0 as GetRL(0).
 */
using System;

namespace seed16
{
    public class Material
    { //現状static宣言すると中個性がなくなる（全てに値が代入される)

        private double _Fc, _e_min, _e_max, _d_Nf;
        private bool _flg_Yoshida_Assigned;
        private double _poisson = 0.35, _gamma_w = 9.8d;

        double _strain_vol0 = 0.03, _stress0 = 0.02 * 9800.0, _param_c = 0.02;
        /// <summary>
        /// _c_FC starts at 1.0 so that a RL0 assignment made before FC is set still converts with
        /// no fines correction; _N1_0 is only written by the RL0 and FC setters.
        /// </summary>
        double _c_FC = 1.0, _RL_0 = 0.2, _N1_0, _UW_OS = 17.0d;

        /// <summary>
        /// Interpolates y linearly between the pair of xs points that brackets x, using only as
        /// many points as the shorter array has. For example, xs {0,10}, ys {1,3} and x = 5 give 1
        /// + 2·5/10 = 2. Either array being null returns 0.
        /// </summary>
        private static double GetYfromX(double[] xs, double[] ys, double x)
        {

            //xsnullはひとまずすてておく
            if (xs == null)
            { return 0; }
            if (ys == null)
            { return 0; }

            int lm;
            lm = xs.Length;

            //配列の数チェック (ysとxsで数が違ってもダメ)
            if (ys.Length < lm)
            { lm = ys.Length; }

            for (int i = 0; i < lm - 1; i++)
            {


                // A value exactly on a shared point matches the earlier segment first; both
                // segments give the same y there.
                if (xs[i] <= x && x <= xs[i + 1])
                {
                    return ys[i] + (ys[i + 1] - ys[i]) * (x - xs[i]) / (xs[i + 1] - xs[i]);
                }
            }
            //ここに引っかからなかった場合は、範囲外
            //両端チェック
            //ただし両端に差が無い場合は、求められない

            //xsが小さい順の場合
            if (xs[0] < xs[xs.Length - 1])
            {
                //最小値以下ならば最小値のyを返す
                if (x < xs[0])
                {
                    return ys[0];
                }

                //最大値以上ならば最大値のyを返す
                if (x > xs[xs.Length - 1])
                {
                    return ys[lm - 1];
                }
            }
            else
            {
                //最大値以上ならば最大値のyを返す
                if (x > xs[0])
                {
                    return ys[0];
                }

                //最小値以下ならば最小値のyを返す
                if (x < xs[xs.Length - 1])
                {
                    return ys[lm - 1];
                }
            }

            return 0;
        }

        public bool Liquefaction { get; set; } = true;
        public double gamma_sat { get; set; } = 18.0d;
        public double EndDepth { get; set; }
        public double Thickness { get; set; }
        public int DivN { get; set; }

        public double Gs { get { return 2.7; } }


        public double kh { get; set; }
        public double kv { get; set; }

        public double RL0
        {
            get { return _RL_0; }
            set
            { 
                _RL_0 = value; 
                _N1_0 = this.GetN1(_RL_0); 
                // When the ratio is below the value that GetRL(0) yields, N1 comes out negative.
                // N1 is clamped to 0 and RL0 is raised to match; with _c_FC = 1 that is about
                // 0.098.
                if (_N1_0 < 0.0)
                { 
                    _N1_0 = 0.0; 
                    _RL_0 = this.GetRL(_N1_0);
                }
            }
        }


        public double FC
        {
            get { return _Fc; }

            set
            {
                _Fc = value;

                // For example, FC = 30 gives e_min 0.84, e_max 1.6, _d_Nf 6 + 0.2·10 = 8 and _c_FC
                // 50/30 ≈ 1.667.
                _e_min = 0.008d * _Fc + 0.6;
                _e_max = 0.02d * _Fc + 1.0;

                // Each band meets the next with no jump: _d_Nf is 6 at FC 10 and 8 at FC 20, and
                // _c_FC is 1 at 10 and 2 at 40.
                if (_Fc < 5.0)
                { _d_Nf = 0.0; }
                else if (_Fc < 10.0)
                { _d_Nf = 1.2 * (_Fc - 5.0); }
                else if (_Fc < 20.0)
                { _d_Nf = 6.0 + 0.2 * (_Fc - 10.0); }
                else
                { _d_Nf = 8 + 0.1 * (_Fc - 20.0); }


                if (_Fc < 10.0)
                { _c_FC = 1.0; }
                else if (_Fc < 40.0)
                { _c_FC = (_Fc + 20.0) / 30.0; }
                else
                { _c_FC = (_Fc - 16.0) / 12.0; }

                // N1_0 has to be recomputed here because GetN1 divides by the _c_FC just updated;
                // the stored RL0 itself is kept unless clamping changes it.
                _N1_0 = this.GetN1(_RL_0);

                if (_N1_0 < 0.0)
                {
                    _N1_0 = 0.0;
                    _RL_0 = this.GetRL(_N1_0);
                }
            }
        }

        public double N1_0
        {
            get { return _N1_0; }
        }


        public double Poisson
        {
            get { return _poisson; }
        }


        public double UW_OS
        {
            get { return _UW_OS; }
            set { _UW_OS = value; }
        }

        public int TypeofSaction { get; set; }

        public int TypeofKr { get; set; }


        public double e_min { get { return _e_min; } }
        public double e_max { get { return _e_max; } }

        public double Height_Max { get; set; }
        public double Height_Min { get; set; }

        public bool flg_mv_default { get; set; }
        public double Strain_vol0_mv { get; set; }
        public double EffectiveStress0_mv { get; set; }

        public double c_mv { get; set; }

        /// <summary>
        /// RL0 is set before FC, so N1_0 is first computed with the current _c_FC and then
        /// recomputed when FC sets a new one.
        /// </summary>
        public Material()
        { Liquefaction = true; gamma_sat = 18.0; Thickness = 1.0; DivN = 1; EndDepth = 10.0; UW_OS = 17.0; kh = 0.0001d; kv = 0.0001d; RL0 = 0.3; FC = 0; TypeofSaction = 1; TypeofKr = 0; flg_mv_default = false; Strain_vol0_mv = 0.05; EffectiveStress0_mv = 196.0; c_mv = 0.001d; }

        public Material(bool a_liq, double a_gamma_sat, double a_thickness, int a_divn, double a_enddepth, double a_uw_os, double a_kh_input, double a_kv_input, double a_rl, double a_fc, int a_typeofsaction, int a_typeofkr, bool a_flg_mv_default, double a_strain_vol0_mv, double a_effectiveStress0_mv, double a_c_mv)
        {
            Liquefaction = a_liq;
            gamma_sat = a_gamma_sat;
            Thickness = a_thickness;
            DivN = a_divn;
            EndDepth = a_enddepth;
            UW_OS = a_uw_os;
            kh = a_kh_input;
            kv = a_kv_input;
            RL0 = a_rl;
            FC = a_fc;
            TypeofSaction = a_typeofsaction;
            TypeofKr = a_typeofkr;
            flg_mv_default = a_flg_mv_default;
            Strain_vol0_mv = a_strain_vol0_mv;
            EffectiveStress0_mv = a_effectiveStress0_mv;
            c_mv =a_c_mv;
        }

        /// <summary>
        /// Derived fields such as N1_0, e_min and e_max are not copied directly; they are rebuilt
        /// by passing the source's RL0 and FC through their setters.
        /// </summary>
        public Material(Material original)
        {
            this.Liquefaction = original.Liquefaction;
            this.gamma_sat = original.gamma_sat;
            this.Thickness = original.Thickness;
            this.DivN = original.DivN;
            this.EndDepth = original.EndDepth;
            this._UW_OS = original._UW_OS;
            this.kh = original.kh;
            this.kv = original.kv;
            this.RL0 = original.RL0;
            this.FC = original.FC;
            this._poisson = original._poisson;
            this._gamma_w = original._gamma_w;
            this.TypeofSaction = original.TypeofSaction;
            this.TypeofKr = original.TypeofKr;
            this.flg_mv_default = original.flg_mv_default;
            this.Strain_vol0_mv = original.Strain_vol0_mv;
            this.EffectiveStress0_mv = original.EffectiveStress0_mv;
            this.c_mv = original.c_mv;
        }


        /// <summary>
        /// 繰返し応力比から換算N値を求める
        /// </summary>
        /// <param name="rl">繰返し三軸試験(動的変形強さ試験)での繰返し応力比</param>
        /// <returns>繰返し応力比から計算される換算N値</returns>
        public double GetN1(double rl)
        {
            double px = 0.0;

            // 0.2531 is the ratio at which both curves of GetRL meet at px = 14. Below it, the
            // square-root branch is inverted in closed form.
            if (rl < 0.2531)
            {
                px = (Math.Pow(rl / 0.0882, 2.0) * 1.7 - 2.1) / 0.85;
            }
            else
            {
                double pright, pleft;
                // The upper bound comes from solving the power term alone for rl. The square-root
                // term only adds to y, so the root cannot exceed this bound.
                pright = Math.Pow(rl / 1.6e-06, 0.222222) + 14.0;
                pleft = 14.0d;

                // Bisection: each of the 14 passes halves the interval [14, pright], moving the
                // bound on the side where y misses rl.
                for (int i = 0; i < 14; i++)
                {
                    double pmid = (pright + pleft) * 0.5;
                    double y = 0.0;
                    if (pmid < 14.0)
                    { y = 0.0882 * Math.Sqrt((0.85 * pmid + 2.1) / 1.7); }
                    else
                    {
                        y = 0.0882 * Math.Sqrt((pmid) / 1.7) + 1.6e-06 * Math.Pow((pmid - 14.0), 4.5);
                    }

                    if (y < rl)
                    {
                        pleft = pmid;
                    }
                    else if (y > rl)
                    {
                        pright = pmid;
                    }
                    else
                    {
                        px = pmid;
                        break;
                    }
                }

                // px stays 0 unless a midpoint hit rl exactly, so a zero here means "use the final
                // midpoint".
                if (px == 0)
                {
                    px = (pright + pleft) * 0.5;
                }
            }

            // Undoes GetRL's scaling px = _c_FC·(N1 + 2.47) − 2.47, mapping the curve value back
            // to N1 for this FC.
            return (px + 2.47) / _c_FC - 2.47;
        }

        public double GetRL(double N1)
        {
            double tmax = 0.0, px;
            // For example, N1 = 10 with _c_FC = 1 gives px = 10, and then 0.0882·√(10.6/1.7) ≈
            // 0.220.
            px = _c_FC * (N1 + 2.47) - 2.47;

            // Below 14 only the square-root curve applies. From 14 upward, a steep power term in
            // (px − 14) is added, and it is 0 at the join.
            if (px < 14.0)
            {
                tmax = 0.0882 * Math.Sqrt((0.85 * px + 2.1) / 1.7);

            }
            else
            {
                tmax = 0.0882 * Math.Sqrt((px) / 1.7)
                    + 1.6e-06 * Math.Pow((px - 14.0d), 4.5d);
            }

            return tmax;
        }

    }
}
