using Xunit;
using 专业数字影院音频处理器.Pages;

namespace 专业数字影院音频处理器.Tests
{
    public class CrossoverTests
    {
        // Choosing a speaker preset writes it through the crossover model and sends it in the 0x48
        // frame: slopes must be one of the 12 LPF_1_List entries, band gains on the 0.5 dB grid of
        // the -30..0 sliders, PEQ gains within ±12 dB (G·10+120 in one byte), delays within the
        // 0..850 m that DelayValue takes.
        [Fact]
        public void Presets_StayInsideWhatThePageAndFrameCarry()
        {
            var t = new Types();
            foreach (var p in new[] { t.t0, t.t1, t.t2, t.t3, t.t4, t.t5, t.t6, t.t7, t.t8, t.t9 })
            {
                foreach (var n in new[] { p.di.lpf.TypeIndex, p.zhong.hpf.TypeIndex, p.zhong.lpf.TypeIndex, p.gao.hpf.TypeIndex })
                    Assert.InRange(n, 0, 11);
                foreach (var g in new[] { p.di.gain, p.zhong.gain, p.gao.gain })
                {
                    Assert.InRange(g, -30, 0);
                    Assert.Equal(0, g * 2 % 1);
                }
                foreach (var q in new[] { p.di.peq, p.zhong.peq1, p.zhong.peq2, p.gao.peq1, p.gao.peq2, p.gao.peq3 })
                    Assert.InRange(q.G, -12, 12);
                foreach (var d in new[] { p.di.delay, p.zhong.delay, p.gao.delay })
                    Assert.InRange(d, 0, 850);
            }
        }
    }
}
