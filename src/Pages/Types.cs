/*
 * Holds ten fixed presets of per-band audio settings as plain data, built entirely in the Types
 * constructor with no other logic. Each preset is a yinxiangtype that groups three band structs:
 * Diyin with a gain, a delay, one LPF and one PEQ; Zhongyin with a gain, a delay, an HPF, an LPF
 * and two PEQs; and Gaoyin with a gain, a delay, an HPF and three PEQs. Every filter entry stores
 * an on/off flag beside its numbers, so a switched-off filter keeps its values. Every type here
 * except Types is a struct, so a preset is copied whenever it is read out of a field.
 */
namespace 专业数字影院音频处理器.Pages
{
    /// <summary>
    /// The constructor fills all ten presets, and nothing else in the class holds state or runs
    /// logic. The fields are public, so callers read them or overwrite them directly.
    /// </summary>
    public class Types
    {
        /// <summary>
        /// t0 through t9 are fields, not properties, and that is what lets the constructor assign a
        /// member in place, as in t0.di = ... A property getter returns a copy of the struct, so
        /// the same assignment through a property would not compile. Reading a preset, as in var p
        /// = x.t3, copies it, and editing p leaves x.t3 unchanged.
        /// </summary>
        public  yinxiangtype t0;
        /// <summary>
        /// t1 and t2 differ in just two values: zhong.gain is -1 in t1 and 0 in t2, and gao.gain is
        /// 0 in t1 and -2.5 in t2. Every other field matches, since 2.90 and 2.9 are the same
        /// double.
        /// </summary>
        public  yinxiangtype t1;
        public  yinxiangtype t2;
        public  yinxiangtype t3;
        public  yinxiangtype t4;
        public  yinxiangtype t5;
        public  yinxiangtype t6;
        public  yinxiangtype t7;
        public  yinxiangtype t8;
        public  yinxiangtype t9;

        /// <summary>
        /// Builds every preset with object initializers, in order from t0 to t9. Each band struct
        /// is built whole and then assigned, so any member left out of an initializer takes its
        /// default of 0 or false. For example, t0.di.lpf sets no FC, so its FC is 0. No block reads
        /// another preset, so the blocks do not depend on their order.
        /// </summary>
        public Types()
        {
            #region 通用字典
            // In every preset, di.lpf.IsLPF and di.peq.IsPeq are false and di.gain and di.delay
            // are 0. The di blocks therefore differ only in the numbers kept behind those false
            // flags. The PEQ values FC 106 and G -8.5 set here recur in t1 through t8.
            t0.di = new Diyin()
            {
                gain = 0,
                delay = 0,
                lpf = new LPF()
                {
                    IsLPF = false,
                    TypeIndex = 0,
                },
                peq = new PEQ()
                {
                    IsPeq = false,
                    FC = 106,
                    G = -8.5,
                    Q = 3.65
                }
            };
            // Zhongyin is the only band that ever gets a nonzero delay: 290 here, and 198 in t5
            // through t8. Its HPF is off with TypeIndex 0 in every preset, and its LPF is on in
            // every preset.
            t0.zhong = new Zhongyin()
            {
                gain = 0,
                delay = 290,
                hpf = new HPF()
                {
                    IsHPF = false,
                    FC = 106,
                    TypeIndex = 0,
                },
                lpf = new LPF()
                {
                    IsLPF = true,
                    FC = 500,
                    TypeIndex = 1,
                },
                peq1 = new PEQ()
                {
                    IsPeq = true,
                    FC = 63,
                    G = -4,
                    Q = 1.94
                },
                peq2 = new PEQ()
                {
                    IsPeq = true,
                    FC = 125,
                    G = 2.5,
                    Q = 3.07
                }
            };
            // t0 is the one preset whose zhong.lpf and gao.hpf disagree: the LPF has FC 500 and
            // the HPF has FC 450, both with TypeIndex 1. In t1 through t9 the two have the same FC
            // and the same TypeIndex. gao.hpf is switched on in every preset.
            t0.gao = new Gaoyin()
            {
                gain = -2,
                delay = 0,
                hpf = new HPF()
                {
                    IsHPF = true,
                    FC = 450,
                    TypeIndex = 1,
                },

                peq1 = new PEQ()
                {
                    IsPeq = true,
                    FC = 630,
                    G = 7,
                    Q = 1.54
                },
                peq2 = new PEQ()
                {
                    IsPeq = true,
                    FC = 2500,
                    G = 3,
                    Q = 2.17
                },
                peq3 = new PEQ()
                {
                    IsPeq = true,
                    FC = 11800,
                    G = -2.5,
                    Q = 3.25
                }
            };
            #endregion

            #region 监听1
            // Unlike t0.di, the switched-off LPF here carries FC 500. The same LPF values repeat
            // in the di block of every preset from t2 to t8.
            t1.di = new Diyin()
            {
                gain = 0,
                delay = 0,
                lpf = new LPF()
                {
                    IsLPF = false,
                    FC = 500,
                    TypeIndex = 0,
                },
                peq = new PEQ()
                {
                    IsPeq = false,
                    FC = 106,
                    G = -8.5,
                    Q = 3.65
                }
            };
            // The LPF has FC 400 with TypeIndex 2, the same values as t1.gao.hpf. Compared with
            // t2.zhong, only the gain of -1 differs.
            t1.zhong = new Zhongyin()
            {
                gain = -1,
                delay = 0,
                hpf = new HPF()
                {
                    IsHPF = false,
                    FC = 106,
                    TypeIndex = 0,
                },
                lpf = new LPF()
                {
                    IsLPF = true,
                    FC = 400,
                    TypeIndex = 2,
                },
                peq1 = new PEQ()
                {
                    IsPeq = true,
                    FC = 106,
                    G = 6,
                    Q = 1.45
                },
                peq2 = new PEQ()
                {
                    IsPeq = true,
                    FC = 375,
                    G = -3,
                    Q = 3.07
                }
            };
            // peq2 is the only switched-off PEQ in this block, yet it still holds FC 4000, G -3
            // and Q 1.73 behind the false flag. The three slots are not in FC order here (1180,
            // 4000, 670), so code that walks them must not assume peq1 < peq2 < peq3.
            t1.gao = new Gaoyin()
            {
                gain = 0,
                delay = 0,
                hpf = new HPF()
                {
                    IsHPF = true,
                    FC = 400,
                    TypeIndex = 2,
                },

                peq1 = new PEQ()
                {
                    IsPeq = true,
                    FC = 1180,
                    G = 7,
                    Q = 1.94
                },
                peq2 = new PEQ()
                {
                    IsPeq = false,
                    FC = 4000,
                    G = -3,
                    Q = 1.73
                },
                peq3 = new PEQ()
                {
                    IsPeq = true,
                    FC = 670,
                    G = -3,
                    Q = 2.90
                }
            }; 
            #endregion

            #region 监听2
            // Same values as t1.di.
            t2.di = new Diyin()
            {
                gain = 0,
                delay = 0,
                lpf = new LPF()
                {
                    IsLPF = false,
                    FC = 500,
                    TypeIndex = 0,
                },
                peq = new PEQ()
                {
                    IsPeq = false,
                    FC = 106,
                    G = -8.5,
                    Q = 3.65
                }
            };
            // Matches t1.zhong except that gain is 0 instead of -1.
            t2.zhong = new Zhongyin()
            {
                gain = 0,
                delay = 0,
                hpf = new HPF()
                {
                    IsHPF = false,
                    FC = 106,
                    TypeIndex = 0,
                },
                lpf = new LPF()
                {
                    IsLPF = true,
                    FC = 400,
                    TypeIndex = 2,
                },
                peq1 = new PEQ()
                {
                    IsPeq = true,
                    FC = 106,
                    G = 6,
                    Q = 1.45
                },
                peq2 = new PEQ()
                {
                    IsPeq = true,
                    FC = 375,
                    G = -3,
                    Q = 3.07
                }
            };
            // The gain of -2.5 is the other value that differs from t1. The hpf and all three PEQs
            // match t1.gao.
            t2.gao = new Gaoyin()
            {
                gain = -2.5,
                delay = 0,
                hpf = new HPF()
                {
                    IsHPF = true,
                    FC = 400,
                    TypeIndex = 2,
                },

                peq1 = new PEQ()
                {
                    IsPeq = true,
                    FC = 1180,
                    G = 7,
                    Q = 1.94
                },
                peq2 = new PEQ()
                {
                    IsPeq = false,
                    FC = 4000,
                    G = -3,
                    Q = 1.73
                },
                peq3 = new PEQ()
                {
                    IsPeq = true,
                    FC = 670,
                    G = -3,
                    Q = 2.9
                }
            }; 
            #endregion

            #region 监听3
            // Its LPF holds the same values as t1.di. Its PEQ keeps FC 106 and G -8.5 behind a
            // false flag.
            t3.di = new Diyin()
            {
                gain = 0,
                delay = 0,
                lpf = new LPF()
                {
                    IsLPF = false,
                    FC = 500,
                    TypeIndex = 0,
                },
                peq = new PEQ()
                {
                    IsPeq = false,
                    FC = 106,
                    G = -8.5,
                    Q = -3.65
                }
            };
            // Both PEQs are on with G 0 and Q 4.33, at FC 190 and FC 1000. t4.zhong has the same
            // pair, and its gain of -3 against -5 here is the only zhong difference between the
            // two presets. The LPF at FC 500 with TypeIndex 2 matches t3.gao.hpf.
            t3.zhong = new Zhongyin()
            {
                gain = -5,
                delay = 0,
                hpf = new HPF()
                {
                    IsHPF = false,
                    FC = 106,
                    TypeIndex = 0,
                },
                lpf = new LPF()
                {
                    IsLPF = true,
                    FC = 500,
                    TypeIndex = 2,
                },
                peq1 = new PEQ()
                {
                    IsPeq = true,
                    FC = 190,
                    G = 0,
                    Q = 4.33
                },
                peq2 = new PEQ()
                {
                    IsPeq = true,
                    FC = 1000,
                    G = 0,
                    Q = 4.33
                }
            };
            // Here the PEQ slots run 1000, 10600 and 2500. peq2, at FC 10600 with G 2.5, is where
            // this block departs from t4.gao, which uses FC 4000 and G -3 with the same Q of 1.73.
            // gain, hpf, peq1 and peq3 are identical in the two blocks.
            t3.gao = new Gaoyin()
            {
                gain = 0,
                delay = 0,
                hpf = new HPF()
                {
                    IsHPF = true,
                    FC = 500,
                    TypeIndex = 2,
                },

                peq1 = new PEQ()
                {
                    IsPeq = true,
                    FC = 1000,
                    G = 6.5,
                    Q = 1.94
                },
                peq2 = new PEQ()
                {
                    IsPeq = true,
                    FC = 10600,
                    G = 2.5,
                    Q = 1.73
                },
                peq3 = new PEQ()
                {
                    IsPeq = true,
                    FC = 2500,
                    G = 3.5,
                    Q = 6.48
                }
            }; 
            #endregion

            #region 监听4
            // Same values as t1.di.
            t4.di = new Diyin()
            {
                gain = 0,
                delay = 0,
                lpf = new LPF()
                {
                    IsLPF = false,
                    FC = 500,
                    TypeIndex = 0,
                },
                peq = new PEQ()
                {
                    IsPeq = false,
                    FC = 106,
                    G = -8.5,
                    Q = 3.65
                }
            };
            // Differs from t3.zhong only in gain (-3 here, -5 there). Both PEQs stay on with G 0
            // at FC 190 and FC 1000.
            t4.zhong = new Zhongyin()
            {
                gain = -3,
                delay = 0,
                hpf = new HPF()
                {
                    IsHPF = false,
                    FC = 106,
                    TypeIndex = 0,
                },
                lpf = new LPF()
                {
                    IsLPF = true,
                    FC = 500,
                    TypeIndex = 2,
                },
                peq1 = new PEQ()
                {
                    IsPeq = true,
                    FC = 190,
                    G = 0,
                    Q = 4.33
                },
                peq2 = new PEQ()
                {
                    IsPeq = true,
                    FC = 1000,
                    G = 0,
                    Q = 4.33
                }
            };
            // Shares gain, hpf, peq1 and peq3 with t3.gao. peq2 repeats the FC 4000, G -3, Q 1.73
            // values that sit switched off in t1.gao, but here IsPeq is true.
            t4.gao = new Gaoyin()
            {
                gain = 0,
                delay = 0,
                hpf = new HPF()
                {
                    IsHPF = true,
                    FC = 500,
                    TypeIndex = 2,
                },

                peq1 = new PEQ()
                {
                    IsPeq = true,
                    FC = 1000,
                    G = 6.5,
                    Q = 1.94
                },
                peq2 = new PEQ()
                {
                    IsPeq = true,
                    FC = 4000,
                    G = -3,
                    Q = 1.73
                },
                peq3 = new PEQ()
                {
                    IsPeq = true,
                    FC = 2500,
                    G = 3.5,
                    Q = 6.48
                }
            }; 
            #endregion

            #region 监听5
            // Same values as t1.di.
            t5.di = new Diyin()
            {
                gain = 0,
                delay = 0,
                lpf = new LPF()
                {
                    IsLPF = false,
                    FC = 500,
                    TypeIndex = 0,
                },
                peq = new PEQ()
                {
                    IsPeq = false,
                    FC = 106,
                    G = -8.5,
                    Q = 3.65
                }
            };
            // The delay is 198 and the LPF has FC 355 with TypeIndex 1. t6.zhong matches this
            // block field for field.
            t5.zhong = new Zhongyin()
            {
                gain = 0,
                delay = 198,
                hpf = new HPF()
                {
                    IsHPF = false,
                    FC = 106,
                    TypeIndex = 0,
                }, 
                lpf = new LPF()
                {
                    IsLPF = true,
                    FC = 355,
                    TypeIndex = 1,
                },
                peq1 = new PEQ()
                {
                    IsPeq = true,
                    FC = 63,
                    G = -4.5,
                    Q = 1.45
                },
                peq2 = new PEQ()
                {
                    IsPeq = true,
                    FC = 335,
                    G = 2,
                    Q = 3.07
                }
            };
            // hpf has FC 355 with TypeIndex 1, the same values as t5.zhong.lpf. The PEQs are
            // listed from high FC to low (10600, 2500, 800).
            t5.gao = new Gaoyin()
            {
                gain = -2,
                delay = 0,
                hpf = new HPF()
                {
                    IsHPF = true,
                    FC = 355,
                    TypeIndex = 1
                }, 
            
                peq1 = new PEQ()
                {
                    IsPeq = true,
                    FC = 10600,
                    G = -5,
                    Q = 1.15
                },
                peq2 = new PEQ()
                {
                    IsPeq = true,
                    FC = 2500,
                    G = 3,
                    Q = 3.65
                },
                peq3 = new PEQ()
                {
                    IsPeq = true,
                    FC = 800,
                    G = 5,
                    Q = 2.05
                }
            };
            #endregion

            #region 监听6
            // Same values as t1.di.
            t6.di = new Diyin()
            {
                gain = 0,
                delay = 0,
                lpf = new LPF()
                {
                    IsLPF = false,
                    FC = 500,
                    TypeIndex = 0,
                },
                peq = new PEQ()
                {
                    IsPeq = false,
                    FC = 106,
                    G = -8.5,
                    Q = 3.65
                }
            };
            // Identical to t5.zhong.
            t6.zhong = new Zhongyin()
            {
                gain = 0,
                delay = 198,
                hpf = new HPF()
                {
                    IsHPF = false,
                    FC = 106,
                    TypeIndex = 0,
                }, 
                lpf = new LPF()
                {
                    IsLPF = true,
                    FC = 355,
                    TypeIndex = 1,
                },
                peq1 = new PEQ()
                {
                    IsPeq = true,
                    FC = 63,
                    G = -4.5,
                    Q = 1.45
                },
                peq2 = new PEQ()
                {
                    IsPeq = true,
                    FC = 335,
                    G = 2,
                    Q = 3.07
                }
            };
            // Differs from t5.gao only in peq2, with G 2.5 and Q 4.59 against 3 and 3.65, and in
            // peq3, with G 3.5 and Q 3.65 against 5 and 2.05. The FC values, gain and hpf all
            // match.
            t6.gao = new Gaoyin()
            {
                gain = -2,
                delay = 0,
                hpf = new HPF()
                {
                    IsHPF = true,
                    FC = 355,
                    TypeIndex = 1
                }, 
            
                peq1 = new PEQ()
                {
                    IsPeq = true,
                    FC = 10600,
                    G = -5,
                    Q = 1.15
                },
                peq2 = new PEQ()
                {
                    IsPeq = true,
                    FC = 2500,
                    G = 2.5,
                    Q = 4.59
                },
                peq3 = new PEQ()
                {
                    IsPeq = true,
                    FC = 800,
                    G = 3.5,
                    Q = 3.65
                }
            };
            #endregion

            #region 监听7
            // Same values as t1.di.
            t7.di = new Diyin()
            {
                gain = 0,
                delay = 0,
                lpf = new LPF()
                {
                    IsLPF = false,
                    FC = 500,
                    TypeIndex = 0,
                },
                peq = new PEQ()
                {
                    IsPeq = false,
                    FC = 106,
                    G = -8.5,
                    Q = 3.65
                }
            };
            // The LPF has FC 295 with TypeIndex 1, the same values as t7.gao.hpf. peq1 at FC 63
            // with G -4 also appears in t0 and t8, though each uses a different Q.
            t7.zhong = new Zhongyin()
            {
                gain = 0,
                delay = 198,
                hpf = new HPF()
                {
                    IsHPF = false,
                    FC = 106,
                    TypeIndex = 0,
                }, 
                lpf = new LPF()
                {
                    IsLPF = true,
                    FC = 295,
                    TypeIndex = 1, 
                },
                peq1 = new PEQ()
                {
                    IsPeq = true,
                    FC = 63,
                    G = -4,
                    Q = 2.05
                },
                peq2 = new PEQ()
                {
                    IsPeq = true,
                    FC = 125,
                    G = 4.5,
                    Q = 3.25
                }
            };
            // hpf, peq1 and peq2 match t8.gao. peq3 (FC 7500, G 7.5, Q 5.77) is the only slot that
            // t8 sets differently, using FC 12500, G -4 and Q 1.94.
            t7.gao = new Gaoyin()
            {
                gain = -2,
                delay = 0,
                hpf = new HPF()
                {
                    IsHPF = true,
                    FC = 295,
                    TypeIndex = 1
                }, 
            
                peq1 = new PEQ()
                {
                    IsPeq = true,
                    FC = 850,
                    G = 6.5,
                    Q = 1.45
                },
                peq2 = new PEQ()
                {
                    IsPeq = true,
                    FC = 4000,
                    G = -4.5,
                    Q = 2.05
                },
                peq3 = new PEQ()
                {
                    IsPeq = true,
                    FC = 7500,
                    G = 7.5,
                    Q = 5.77
                }
            };
            #endregion

            #region 监听8
            // Same values as t1.di.
            t8.di = new Diyin()
            {
                gain = 0,
                delay = 0,
                lpf = new LPF()
                {
                    IsLPF = false,
                    FC = 500,
                    TypeIndex = 0,
                },
                peq = new PEQ()
                {
                    IsPeq = false,
                    FC = 106,
                    G = -8.5,
                    Q = 3.65
                }
            };
            // Differs from t7.zhong in two places: a gain of -4.5 instead of 0, and peq2 at FC
            // 295, G 2, Q 3.07 instead of FC 125, G 4.5, Q 3.25. The delay of 198 and the LPF at
            // FC 295 are unchanged.
            t8.zhong = new Zhongyin()
            {
                gain = -4.5,
                delay = 198,
                hpf = new HPF()
                {
                    IsHPF = false,
                    FC = 106,
                    TypeIndex = 0,
                }, 
                lpf = new LPF()
                {
                    IsLPF = true,
                    FC = 295,
                    TypeIndex = 1, 
                },
                peq1 = new PEQ()
                {
                    IsPeq = true,
                    FC = 63,
                    G = -4,
                    Q = 2.05
                },
                peq2 = new PEQ()
                {
                    IsPeq = true,
                    FC = 295,
                    G = 2,
                    Q = 3.07
                }
            };
            // Apart from peq3 at FC 12500 with G -4, every value matches t7.gao.
            t8.gao = new Gaoyin()
            {
                gain = -2,
                delay = 0,
                hpf = new HPF()
                {
                    IsHPF = true,
                    FC = 295,
                    TypeIndex = 1
                }, 
            
                peq1 = new PEQ()
                {
                    IsPeq = true,
                    FC = 850,
                    G = 6.5,
                    Q = 1.45
                },
                peq2 = new PEQ()
                {
                    IsPeq = true,
                    FC = 4000,
                    G = -4.5,
                    Q = 2.05
                },
                peq3 = new PEQ()
                {
                    IsPeq = true,
                    FC = 12500,
                    G = -4,
                    Q = 1.94
                }
            };
            #endregion

            #region 监听9
            // t9 is the only preset whose di.lpf has TypeIndex 2. Its di.peq is also the only one
            // that moves away from FC 106, holding FC 500 and G 0 behind a false flag.
            t9.di = new Diyin()
            {
                gain = 0,
                delay = 0,
                lpf = new LPF()
                {
                    IsLPF = false,
                    FC = 500,
                    TypeIndex = 2,
                },
                peq = new PEQ()
                {
                    IsPeq = false,
                    FC = 500,
                    G = 0,
                    Q = 4.33
                }
            };
            // Both PEQs are off with G 0. The switched-off HPF holds FC 500 and TypeIndex 2 here,
            // where t0 through t8 use 106 and 0.
            t9.zhong = new Zhongyin()
            {
                gain = 0,
                delay = 0,
                hpf = new HPF()
                {
                    IsHPF = false,
                    FC = 500,
                    TypeIndex = 2,
                }, 
                lpf = new LPF()
                {
                    IsLPF = true,
                    FC = 500,
                    TypeIndex = 2,
                },
                peq1 = new PEQ()
                {
                    IsPeq = false,
                    FC = 5995,
                    G = 0,
                    Q = 4.33
                },
                peq2 = new PEQ()
                {
                    IsPeq = false,
                    FC = 1000,
                    G = 0,
                    Q = 4.33
                }
            };
            // All three PEQs are off with G 0 and Q 4.33, so the only flags set to true in this
            // block are on the HPF. That HPF has FC 500 with TypeIndex 2, the same values as
            // t9.zhong.lpf.
            t9.gao = new Gaoyin()
            {
                gain = 0,
                delay = 0,
                hpf = new HPF()
                {
                    IsHPF = true,
                    FC = 500,
                    TypeIndex = 2
                }, 
            
                peq1 = new PEQ()
                {
                    IsPeq = false,
                    FC = 2800,
                    G = 0,
                    Q = 4.33
                },
                peq2 = new PEQ()
                {
                    IsPeq = false,
                    FC = 3550,
                    G = 0,
                    Q = 4.33
                },
                peq3 = new PEQ()
                {
                    IsPeq = false,
                    FC = 6300,
                    G = 0,
                    Q = 4.33
                }
            };
            #endregion
        }
        /// <summary>
        /// Band settings with an LPF and a single PEQ, and no HPF member. As a struct it is copied
        /// on assignment, so a change such as setting di.gain must go through the field path
        /// t0.di.gain and not through a local copy.
        /// </summary>
        public struct Diyin
        {
            /// <summary>
            /// A double, so the half steps used in the presets, such as -2.5 and -4.5, can be
            /// stored.
            /// </summary>
            public double gain;
            /// <summary>
            /// A whole number, unlike gain. Every preset sets 0 here.
            /// </summary>
            public int delay;
            public LPF lpf;
            public PEQ peq;
        }
        /// <summary>
        /// Band settings with an HPF and three independent PEQ slots, and no LPF member. The slots
        /// carry no ordering by FC.
        /// </summary>
        public struct Gaoyin
        {
            public double gain;
            public int delay;
            public HPF hpf;
            public PEQ peq1;
            public PEQ peq2;
            public PEQ peq3;
        }
        /// <summary>
        /// The flag is kept apart from FC and TypeIndex, so a filter with IsHPF false still holds
        /// its numbers, as zhong.hpf does in every preset.
        /// </summary>
        public struct HPF
        {
            public bool IsHPF;
            public double FC;
            public int TypeIndex;
        }
        /// <summary>
        /// Same layout as HPF but a separate type with a differently named flag, so an HPF value
        /// cannot be assigned to an LPF field or the reverse.
        /// </summary>
        public struct LPF
        {
            public bool IsLPF;
            public double FC;
            public int TypeIndex;
        }
        /// <summary>
        /// Across the presets, FC runs from 63 to 12500 and G from -8.5 to 7.5. Entries with IsPeq
        /// false still keep all three numbers.
        /// </summary>
        public struct PEQ
        {
            public bool IsPeq;
            public double FC;
            public double G;
            public double Q;
        }
        /// <summary>
        /// The only band struct with both an HPF and an LPF, and in the presets the only one given
        /// a nonzero delay.
        /// </summary>
        public struct Zhongyin
        {
            public double gain;
            public int delay;
            public HPF hpf;
            public LPF lpf;
            public PEQ peq1;
            public PEQ peq2;
        }
        /// <summary>
        /// Groups one struct for each of the three bands. Until the constructor assigns its three
        /// members, a default instance has every flag false and every number 0.
        /// </summary>
        public struct yinxiangtype
        {
            public Diyin di;
            public Zhongyin zhong;
            public Gaoyin gao;
        }
    }
}
