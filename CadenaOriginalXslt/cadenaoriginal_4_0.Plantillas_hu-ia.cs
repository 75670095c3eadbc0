using System.CodeDom.Compiler;
using System.Runtime;
using System.Xml;
using System.Xml.XPath;
using System.Xml.Schema;
using System.Xml.Xsl;
using System.Xml.Xsl.Runtime;

[GeneratedCode("System.Xml.Xsl.XslCompiledTransform", "4.0.0.0")]
public static partial class cadenaoriginal_4_0 {
    private static void hu(XmlQueryRuntime s, XPathNavigator @as) {
        XmlQueryOutput by = s.Output;
        ElementContentIterator @do = default(ElementContentIterator);
        @do.Create(@as, s.GetAtomizedName(246), s.GetAtomizedName(363));
        XmlQueryNodeSequence ic = default(XmlQueryNodeSequence);
        XPathNavigator id = null;
        XmlQueryNodeSequence ie = default(XmlQueryNodeSequence);
        XPathNavigator @if = null;
        XmlQueryNodeSequence ig = default(XmlQueryNodeSequence);
        XPathNavigator ih = null;
        XmlQueryNodeSequence ii = default(XmlQueryNodeSequence);
        XPathNavigator ij = null;
        XmlQueryNodeSequence ik = default(XmlQueryNodeSequence);
        XPathNavigator il = null;
        XmlQueryNodeSequence im = default(XmlQueryNodeSequence);
        XPathNavigator @in = null;
        XmlQueryNodeSequence io = default(XmlQueryNodeSequence);
        XPathNavigator ip = null;
        XmlQueryNodeSequence iq = default(XmlQueryNodeSequence);
        XPathNavigator ir = null;
        XmlQueryNodeSequence @is = default(XmlQueryNodeSequence);
        XPathNavigator it = null;
        XmlQueryNodeSequence iu = default(XmlQueryNodeSequence);
        XPathNavigator iv = null;
        while (@do.MoveNext()) {
                    XmlQueryRuntime iw = s;
                    ic = XmlQueryNodeSequence.CreateOrReuse(ic);
                    XmlQueryNodeSequence ix = ic;
                    id = SyncToNavigator(id, @do.Current);
                    if (id.MoveToAttribute(s.GetAtomizedName(149), s.GetAtomizedName(1))) {
                        ix.AddClone(id); ix = ic;
                    }
                    c(iw, ic);
                    XmlQueryRuntime iy = s;
                    ie = XmlQueryNodeSequence.CreateOrReuse(ie);
                    XmlQueryNodeSequence iz = ie;
                    @if = SyncToNavigator(@if, @do.Current);
                    if (@if.MoveToAttribute(s.GetAtomizedName(250), s.GetAtomizedName(1))) {
                        iz.AddClone(@if); iz = ie;
                    }
                    c(iy, ie);
                    XmlQueryRuntime ja = s;
                    ig = XmlQueryNodeSequence.CreateOrReuse(ig);
                    XmlQueryNodeSequence jb = ig;
                    ih = SyncToNavigator(ih, @do.Current);
                    if (ih.MoveToAttribute(s.GetAtomizedName(251), s.GetAtomizedName(1))) {
                        jb.AddClone(ih); jb = ig;
                    }
                    c(ja, ig);
                    XmlQueryRuntime jc = s;
                    ii = XmlQueryNodeSequence.CreateOrReuse(ii);
                    XmlQueryNodeSequence jd = ii;
                    ij = SyncToNavigator(ij, @do.Current);
                    if (ij.MoveToAttribute(s.GetAtomizedName(152), s.GetAtomizedName(1))) {
                        jd.AddClone(ij); jd = ii;
                    }
                    c(jc, ii);
                    XmlQueryRuntime je = s;
                    ik = XmlQueryNodeSequence.CreateOrReuse(ik);
                    XmlQueryNodeSequence jf = ik;
                    il = SyncToNavigator(il, @do.Current);
                    if (il.MoveToAttribute(s.GetAtomizedName(153), s.GetAtomizedName(1))) {
                        jf.AddClone(il); jf = ik;
                    }
                    c(je, ik);
                    XmlQueryRuntime jg = s;
                    im = XmlQueryNodeSequence.CreateOrReuse(im);
                    XmlQueryNodeSequence jh = im;
                    @in = SyncToNavigator(@in, @do.Current);
                    if (@in.MoveToAttribute(s.GetAtomizedName(154), s.GetAtomizedName(1))) {
                        jh.AddClone(@in); jh = im;
                    }
                    c(jg, im);
                    XmlQueryRuntime ji = s;
                    io = XmlQueryNodeSequence.CreateOrReuse(io);
                    XmlQueryNodeSequence jj = io;
                    ip = SyncToNavigator(ip, @do.Current);
                    if (ip.MoveToAttribute(s.GetAtomizedName(155), s.GetAtomizedName(1))) {
                        jj.AddClone(ip); jj = io;
                    }
                    c(ji, io);
                    XmlQueryRuntime jk = s;
                    iq = XmlQueryNodeSequence.CreateOrReuse(iq);
                    XmlQueryNodeSequence jl = iq;
                    ir = SyncToNavigator(ir, @do.Current);
                    if (ir.MoveToAttribute(s.GetAtomizedName(156), s.GetAtomizedName(1))) {
                        jl.AddClone(ir); jl = iq;
                    }
                    b(jk, iq);
                    XmlQueryRuntime jm = s;
                    @is = XmlQueryNodeSequence.CreateOrReuse(@is);
                    XmlQueryNodeSequence jn = @is;
                    it = SyncToNavigator(it, @do.Current);
                    if (it.MoveToAttribute(s.GetAtomizedName(157), s.GetAtomizedName(1))) {
                        jn.AddClone(it); jn = @is;
                    }
                    b(jm, @is);
                    XmlQueryRuntime jo = s;
                    iu = XmlQueryNodeSequence.CreateOrReuse(iu);
                    XmlQueryNodeSequence jp = iu;
                    iv = SyncToNavigator(iv, @do.Current);
                    if (iv.MoveToAttribute(s.GetAtomizedName(158), s.GetAtomizedName(1))) {
                        jp.AddClone(iv); jp = iu;
                    }
                    b(jo, iu);
        }
    }
    private static void hv(XmlQueryRuntime s, XPathNavigator @as) {
        XmlQueryOutput by = s.Output;
                    XmlQueryRuntime @is = s;
                    XmlQueryNodeSequence @do = default(XmlQueryNodeSequence);
                    @do = XmlQueryNodeSequence.CreateOrReuse(@do);
                    XmlQueryNodeSequence it = @do;
                    XPathNavigator ic = null;
                    ic = SyncToNavigator(ic, @as);
                    if (ic.MoveToAttribute(s.GetAtomizedName(599), s.GetAtomizedName(1))) {
                        it.AddClone(ic); it = @do;
                    }
                    c(@is, @do);
                    XmlQueryRuntime iu = s;
                    XmlQueryNodeSequence id = default(XmlQueryNodeSequence);
                    id = XmlQueryNodeSequence.CreateOrReuse(id);
                    XmlQueryNodeSequence iv = id;
                    XPathNavigator ie = null;
                    ie = SyncToNavigator(ie, @as);
                    if (ie.MoveToAttribute(s.GetAtomizedName(600), s.GetAtomizedName(1))) {
                        iv.AddClone(ie); iv = id;
                    }
                    b(iu, id);
                    XmlQueryRuntime iw = s;
                    XmlQueryNodeSequence @if = default(XmlQueryNodeSequence);
                    @if = XmlQueryNodeSequence.CreateOrReuse(@if);
                    XmlQueryNodeSequence ix = @if;
                    XPathNavigator ig = null;
                    ig = SyncToNavigator(ig, @as);
                    if (ig.MoveToAttribute(s.GetAtomizedName(601), s.GetAtomizedName(1))) {
                        ix.AddClone(ig); ix = @if;
                    }
                    b(iw, @if);
                    XmlQueryRuntime iy = s;
                    XmlQueryNodeSequence ih = default(XmlQueryNodeSequence);
                    ih = XmlQueryNodeSequence.CreateOrReuse(ih);
                    XmlQueryNodeSequence iz = ih;
                    XPathNavigator ii = null;
                    ii = SyncToNavigator(ii, @as);
                    if (ii.MoveToAttribute(s.GetAtomizedName(602), s.GetAtomizedName(1))) {
                        iz.AddClone(ii); iz = ih;
                    }
                    c(iy, ih);
                    XmlQueryRuntime ja = s;
                    XmlQueryNodeSequence ij = default(XmlQueryNodeSequence);
                    ij = XmlQueryNodeSequence.CreateOrReuse(ij);
                    XmlQueryNodeSequence jb = ij;
                    XPathNavigator ik = null;
                    ik = SyncToNavigator(ik, @as);
                    if (ik.MoveToAttribute(s.GetAtomizedName(603), s.GetAtomizedName(1))) {
                        jb.AddClone(ik); jb = ij;
                    }
                    c(ja, ij);
                    ElementContentIterator il = default(ElementContentIterator);
                    il.Create(@as, s.GetAtomizedName(459), s.GetAtomizedName(363));
                    XmlQueryNodeSequence im = default(XmlQueryNodeSequence);
                    XPathNavigator @in = null;
                    XmlQueryNodeSequence io = default(XmlQueryNodeSequence);
                    XPathNavigator ip = null;
                    XmlQueryNodeSequence iq = default(XmlQueryNodeSequence);
                    XPathNavigator ir = null;
                    while (il.MoveNext()) {
                                XmlQueryRuntime jc = s;
                                im = XmlQueryNodeSequence.CreateOrReuse(im);
                                XmlQueryNodeSequence jd = im;
                                @in = SyncToNavigator(@in, il.Current);
                                if (@in.MoveToAttribute(s.GetAtomizedName(550), s.GetAtomizedName(1))) {
                                    jd.AddClone(@in); jd = im;
                                }
                                b(jc, im);
                                XmlQueryRuntime je = s;
                                io = XmlQueryNodeSequence.CreateOrReuse(io);
                                XmlQueryNodeSequence jf = io;
                                ip = SyncToNavigator(ip, il.Current);
                                if (ip.MoveToAttribute(s.GetAtomizedName(460), s.GetAtomizedName(1))) {
                                    jf.AddClone(ip); jf = io;
                                }
                                b(je, io);
                                XmlQueryRuntime jg = s;
                                iq = XmlQueryNodeSequence.CreateOrReuse(iq);
                                XmlQueryNodeSequence jh = iq;
                                ir = SyncToNavigator(ir, il.Current);
                                if (ir.MoveToAttribute(s.GetAtomizedName(551), s.GetAtomizedName(1))) {
                                    jh.AddClone(ir); jh = iq;
                                }
                                c(jg, iq);
                    }
    }
    private static void hw(XmlQueryRuntime s, XPathNavigator @as) {
        XmlQueryOutput by = s.Output;
        ElementContentIterator @do = default(ElementContentIterator);
        @do.Create(@as, s.GetAtomizedName(629), s.GetAtomizedName(363));
        while (@do.MoveNext()) {
            ib(s, @do.Current);
        }
        {
            ElementContentIterator ic = default(ElementContentIterator);
            ic.Create(@as, s.GetAtomizedName(623), s.GetAtomizedName(363));
            while (ic.MoveNext()) {
                ib(s, ic.Current);
            }
        }
        {
            ElementContentIterator id = default(ElementContentIterator);
            id.Create(@as, s.GetAtomizedName(624), s.GetAtomizedName(363));
            while (id.MoveNext()) {
                ib(s, id.Current);
            }
        }
        {
            ElementContentIterator ie = default(ElementContentIterator);
            ie.Create(@as, s.GetAtomizedName(625), s.GetAtomizedName(363));
            while (ie.MoveNext()) {
                ib(s, ie.Current);
            }
        }
    }
    private static void hx(XmlQueryRuntime s, XPathNavigator @as) {
        XmlQueryOutput by = s.Output;
                    ElementContentIterator @do = default(ElementContentIterator);
                    @do.Create(@as, s.GetAtomizedName(246), s.GetAtomizedName(363));
                    XmlQueryNodeSequence ic = default(XmlQueryNodeSequence);
                    XPathNavigator id = null;
                    XmlQueryNodeSequence ie = default(XmlQueryNodeSequence);
                    XPathNavigator @if = null;
                    XmlQueryNodeSequence ig = default(XmlQueryNodeSequence);
                    XPathNavigator ih = null;
                    XmlQueryNodeSequence ii = default(XmlQueryNodeSequence);
                    XPathNavigator ij = null;
                    XmlQueryNodeSequence ik = default(XmlQueryNodeSequence);
                    XPathNavigator il = null;
                    XmlQueryNodeSequence im = default(XmlQueryNodeSequence);
                    XPathNavigator @in = null;
                    XmlQueryNodeSequence io = default(XmlQueryNodeSequence);
                    XPathNavigator ip = null;
                    XmlQueryNodeSequence iq = default(XmlQueryNodeSequence);
                    XPathNavigator ir = null;
                    XmlQueryNodeSequence @is = default(XmlQueryNodeSequence);
                    XPathNavigator it = null;
                    XmlQueryNodeSequence iu = default(XmlQueryNodeSequence);
                    XPathNavigator iv = null;
                    while (@do.MoveNext()) {
                                XmlQueryRuntime iw = s;
                                ic = XmlQueryNodeSequence.CreateOrReuse(ic);
                                XmlQueryNodeSequence ix = ic;
                                id = SyncToNavigator(id, @do.Current);
                                if (id.MoveToAttribute(s.GetAtomizedName(149), s.GetAtomizedName(1))) {
                                    ix.AddClone(id); ix = ic;
                                }
                                c(iw, ic);
                                XmlQueryRuntime iy = s;
                                ie = XmlQueryNodeSequence.CreateOrReuse(ie);
                                XmlQueryNodeSequence iz = ie;
                                @if = SyncToNavigator(@if, @do.Current);
                                if (@if.MoveToAttribute(s.GetAtomizedName(250), s.GetAtomizedName(1))) {
                                    iz.AddClone(@if); iz = ie;
                                }
                                c(iy, ie);
                                XmlQueryRuntime ja = s;
                                ig = XmlQueryNodeSequence.CreateOrReuse(ig);
                                XmlQueryNodeSequence jb = ig;
                                ih = SyncToNavigator(ih, @do.Current);
                                if (ih.MoveToAttribute(s.GetAtomizedName(251), s.GetAtomizedName(1))) {
                                    jb.AddClone(ih); jb = ig;
                                }
                                c(ja, ig);
                                XmlQueryRuntime jc = s;
                                ii = XmlQueryNodeSequence.CreateOrReuse(ii);
                                XmlQueryNodeSequence jd = ii;
                                ij = SyncToNavigator(ij, @do.Current);
                                if (ij.MoveToAttribute(s.GetAtomizedName(152), s.GetAtomizedName(1))) {
                                    jd.AddClone(ij); jd = ii;
                                }
                                c(jc, ii);
                                XmlQueryRuntime je = s;
                                ik = XmlQueryNodeSequence.CreateOrReuse(ik);
                                XmlQueryNodeSequence jf = ik;
                                il = SyncToNavigator(il, @do.Current);
                                if (il.MoveToAttribute(s.GetAtomizedName(153), s.GetAtomizedName(1))) {
                                    jf.AddClone(il); jf = ik;
                                }
                                c(je, ik);
                                XmlQueryRuntime jg = s;
                                im = XmlQueryNodeSequence.CreateOrReuse(im);
                                XmlQueryNodeSequence jh = im;
                                @in = SyncToNavigator(@in, @do.Current);
                                if (@in.MoveToAttribute(s.GetAtomizedName(154), s.GetAtomizedName(1))) {
                                    jh.AddClone(@in); jh = im;
                                }
                                c(jg, im);
                                XmlQueryRuntime ji = s;
                                io = XmlQueryNodeSequence.CreateOrReuse(io);
                                XmlQueryNodeSequence jj = io;
                                ip = SyncToNavigator(ip, @do.Current);
                                if (ip.MoveToAttribute(s.GetAtomizedName(155), s.GetAtomizedName(1))) {
                                    jj.AddClone(ip); jj = io;
                                }
                                c(ji, io);
                                XmlQueryRuntime jk = s;
                                iq = XmlQueryNodeSequence.CreateOrReuse(iq);
                                XmlQueryNodeSequence jl = iq;
                                ir = SyncToNavigator(ir, @do.Current);
                                if (ir.MoveToAttribute(s.GetAtomizedName(156), s.GetAtomizedName(1))) {
                                    jl.AddClone(ir); jl = iq;
                                }
                                b(jk, iq);
                                XmlQueryRuntime jm = s;
                                @is = XmlQueryNodeSequence.CreateOrReuse(@is);
                                XmlQueryNodeSequence jn = @is;
                                it = SyncToNavigator(it, @do.Current);
                                if (it.MoveToAttribute(s.GetAtomizedName(157), s.GetAtomizedName(1))) {
                                    jn.AddClone(it); jn = @is;
                                }
                                b(jm, @is);
                                XmlQueryRuntime jo = s;
                                iu = XmlQueryNodeSequence.CreateOrReuse(iu);
                                XmlQueryNodeSequence jp = iu;
                                iv = SyncToNavigator(iv, @do.Current);
                                if (iv.MoveToAttribute(s.GetAtomizedName(158), s.GetAtomizedName(1))) {
                                    jp.AddClone(iv); jp = iu;
                                }
                                b(jo, iu);
                    }
    }
    private static void hy(XmlQueryRuntime s, XPathNavigator @as) {
        XmlQueryOutput by = s.Output;
        ElementContentIterator @do = default(ElementContentIterator);
        @do.Create(@as, s.GetAtomizedName(262), s.GetAtomizedName(243));
        while (@do.MoveNext()) {
            ib(s, @do.Current);
        }
    }
    private static void hz(XmlQueryRuntime s, XPathNavigator @as) {
        XmlQueryOutput by = s.Output;
                    XmlQueryRuntime ig = s;
                    XmlQueryNodeSequence @do = default(XmlQueryNodeSequence);
                    @do = XmlQueryNodeSequence.CreateOrReuse(@do);
                    XmlQueryNodeSequence ih = @do;
                    XPathNavigator ic = null;
                    ic = SyncToNavigator(ic, @as);
                    if (ic.MoveToAttribute(s.GetAtomizedName(630), s.GetAtomizedName(1))) {
                        ih.AddClone(ic); ih = @do;
                    }
                    c(ig, @do);
                    XmlQueryRuntime ii = s;
                    XmlQueryNodeSequence id = default(XmlQueryNodeSequence);
                    id = XmlQueryNodeSequence.CreateOrReuse(id);
                    XmlQueryNodeSequence ij = id;
                    XPathNavigator ie = null;
                    ie = SyncToNavigator(ie, @as);
                    if (ie.MoveToAttribute(s.GetAtomizedName(631), s.GetAtomizedName(1))) {
                        ij.AddClone(ie); ij = id;
                    }
                    b(ii, id);
                    ElementContentIterator @if = default(ElementContentIterator);
                    @if.Create(@as, s.GetAtomizedName(632), s.GetAtomizedName(44));
                    while (@if.MoveNext()) {
                        ib(s, @if.Current);
                    }
    }
    private static void ia(XmlQueryRuntime s, XPathNavigator @as) {
        XmlQueryOutput by = s.Output;
        ElementContentIterator @do = default(ElementContentIterator);
        @do.Create(@as, s.GetAtomizedName(633), s.GetAtomizedName(44));
        while (@do.MoveNext()) {
            ib(s, @do.Current);
        }
    }
}
