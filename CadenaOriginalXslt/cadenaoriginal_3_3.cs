/*
 * Picks, for one XML node, the method that handles it, and falls back to a default walk over the
 * node's content when no method applies, using the XmlQueryRuntime API of a compiled XSLT
 * transform. The only method, fu, first turns the node into a number. Elements are compared by
 * qualified name against a fixed list of name-table index pairs, the document root gets 158, and
 * every other node gets -1. A switch then passes the runtime and the node to the method paired
 * with that number. For -1, root and element nodes have each child fed back into fu, and
 * attribute, text and whitespace nodes write their string value to the runtime's output, as XSLT's
 * built-in template rules do.
 */
using System.Xml.Schema;
using System.Xml.Xsl;
using System.Xml.Xsl.Runtime;
using System.Xml.XPath;
using System.CodeDom.Compiler;
public static partial class cadenaoriginal_3_3 {
    /// <summary>
    /// Dispatches one node a against runtime s, and recurses through fu itself for nodes with no
    /// handler. Neither argument is checked: a null a fails on the first NodeType read. Handlers
    /// get the same s, so all output goes through one shared XmlQueryOutput, and the order in which
    /// nodes reach fu is the order their output appears.
    /// </summary>
    private static void fu(XmlQueryRuntime s, XPathNavigator a) {
        // The output writer is fetched once here, but only the fallback branch at the bottom
        // writes through it. Handlers reached from the switch get s itself, not this local.
        XmlQueryOutput by = s.Output;
        
        // Every path sets fv, to a value from -1 to 158, before the switch reads it. -1 means no
        // dedicated handler, and 158 is kept for the document root.
        int fv;
        // Only element nodes go through the name tests. Attributes, text, comments and the rest go
        // straight to the else branch and can only end up as -1.
        if (a.NodeType == XPathNodeType.Element) {
            // IsQNameEqual takes the navigator, then a local-name index, then a namespace index
            // into the runtime's name table, and matches only when both parts agree. The chain
            // stops at the first match. It holds 157 tests with results running from 156 down to
            // 0, so an element matching the last pair, or matching none, pays for every comparison
            // before it is dispatched.
            if (s.IsQNameEqual(a, 535, 519)) {
                fv = 156;
            }
            else if (s.IsQNameEqual(a, 542, 519)) {
                fv = 155;
            }
            else if (s.IsQNameEqual(a, 540, 519)) {
                fv = 154;
            }
            else if (s.IsQNameEqual(a, 539, 519)) {
                fv = 153;
            }
            else if (s.IsQNameEqual(a, 307, 519)) {
                fv = 152;
            }
            else if (s.IsQNameEqual(a, 225, 519)) {
                fv = 151;
            }
            else if (s.IsQNameEqual(a, 104, 519)) {
                fv = 150;
            }
            else if (s.IsQNameEqual(a, 6, 519)) {
                // Local-name index 6 also appears under namespaces 363, 361, 163, 154 and 7. The
                // namespace part alone decides the result: (6,519) gives 149, (6,363) gives 108,
                // and (6,7) gives 1.
                fv = 149;
            }
            else if (s.IsQNameEqual(a, 67, 519)) {
                // Local names 67 and 65 recur under namespaces 274 and 66. For 67, the results are
                // 148 here, 75 under 274 and 16 under 66, so a change to one pair does not affect
                // the others.
                fv = 148;
            }
            else if (s.IsQNameEqual(a, 65, 519)) {
                fv = 147;
            }
            else if (s.IsQNameEqual(a, 541, 519)) {
                fv = 146;
            }
            else if (s.IsQNameEqual(a, 518, 519)) {
                fv = 145;
            }
            else if (s.IsQNameEqual(a, 516, 408)) {
                fv = 144;
            }
            else if (s.IsQNameEqual(a, 509, 408)) {
                fv = 143;
            }
            else if (s.IsQNameEqual(a, 410, 408)) {
                fv = 142;
            }
            else if (s.IsQNameEqual(a, 498, 408)) {
                fv = 141;
            }
            else if (s.IsQNameEqual(a, 497, 408)) {
                fv = 140;
            }
            else if (s.IsQNameEqual(a, 430, 408)) {
                fv = 139;
            }
            else if (s.IsQNameEqual(a, 429, 408)) {
                fv = 138;
            }
            else if (s.IsQNameEqual(a, 428, 408)) {
                fv = 137;
            }
            else if (s.IsQNameEqual(a, 471, 408)) {
                fv = 136;
            }
            else if (s.IsQNameEqual(a, 460, 408)) {
                fv = 135;
            }
            else if (s.IsQNameEqual(a, 459, 408)) {
                fv = 134;
            }
            else if (s.IsQNameEqual(a, 458, 408)) {
                fv = 133;
            }
            else if (s.IsQNameEqual(a, 427, 408)) {
                fv = 132;
            }
            else if (s.IsQNameEqual(a, 553, 408)) {
                fv = 131;
            }
            else if (s.IsQNameEqual(a, 552, 408)) {
                fv = 130;
            }
            else if (s.IsQNameEqual(a, 558, 408)) {
                fv = 129;
            }
            else if (s.IsQNameEqual(a, 550, 408)) {
                fv = 128;
            }
            else if (s.IsQNameEqual(a, 280, 408)) {
                // Local name 280 also appears later under namespace 274, where it gives 79 instead
                // of 127. Local name 409 behaves the same way: 126 here and 77 under 274.
                fv = 127;
            }
            else if (s.IsQNameEqual(a, 409, 408)) {
                fv = 126;
            }
            else if (s.IsQNameEqual(a, 411, 408)) {
                fv = 125;
            }
            else if (s.IsQNameEqual(a, 407, 408)) {
                fv = 124;
            }
            else if (s.IsQNameEqual(a, 559, 408)) {
                fv = 123;
            }
            else if (s.IsQNameEqual(a, 372, 401)) {
                fv = 122;
            }
            else if (s.IsQNameEqual(a, 560, 401)) {
                fv = 121;
            }
            else if (s.IsQNameEqual(a, 398, 369)) {
                fv = 120;
            }
            else if (s.IsQNameEqual(a, 396, 369)) {
                fv = 119;
            }
            else if (s.IsQNameEqual(a, 374, 369)) {
                fv = 118;
            }
            else if (s.IsQNameEqual(a, 393, 369)) {
                fv = 117;
            }
            else if (s.IsQNameEqual(a, 391, 369)) {
                fv = 116;
            }
            else if (s.IsQNameEqual(a, 373, 369)) {
                fv = 115;
            }
            else if (s.IsQNameEqual(a, 372, 369)) {
                fv = 114;
            }
            else if (s.IsQNameEqual(a, 368, 369)) {
                fv = 113;
            }
            else if (s.IsQNameEqual(a, 561, 369)) {
                fv = 112;
            }
            else if (s.IsQNameEqual(a, 171, 363)) {
                fv = 111;
            }
            else if (s.IsQNameEqual(a, 170, 363)) {
                fv = 110;
            }
            else if (s.IsQNameEqual(a, 164, 363)) {
                fv = 109;
            }
            else if (s.IsQNameEqual(a, 6, 363)) {
                fv = 108;
            }
            else if (s.IsQNameEqual(a, 562, 363)) {
                fv = 107;
            }
            else if (s.IsQNameEqual(a, 9, 361)) {
                // The five local names here (9, 8, 22, 6, 563) repeat in the last group of the
                // chain under namespace 7. They yield 106 to 102 here and 4 to 0 there, again told
                // apart only by the namespace.
                fv = 106;
            }
            else if (s.IsQNameEqual(a, 8, 361)) {
                fv = 105;
            }
            else if (s.IsQNameEqual(a, 22, 361)) {
                fv = 104;
            }
            else if (s.IsQNameEqual(a, 6, 361)) {
                fv = 103;
            }
            else if (s.IsQNameEqual(a, 563, 361)) {
                fv = 102;
            }
            else if (s.IsQNameEqual(a, 564, 350)) {
                // A namespace with a single pair. Any other element in namespace 350 fails this
                // test and falls through to -1.
                fv = 101;
            }
            else if (s.IsQNameEqual(a, 9, 321)) {
                fv = 100;
            }
            else if (s.IsQNameEqual(a, 308, 321)) {
                fv = 99;
            }
            else if (s.IsQNameEqual(a, 22, 321)) {
                fv = 98;
            }
            else if (s.IsQNameEqual(a, 309, 321)) {
                fv = 97;
            }
            else if (s.IsQNameEqual(a, 535, 321)) {
                fv = 96;
            }
            else if (s.IsQNameEqual(a, 336, 321)) {
                fv = 95;
            }
            else if (s.IsQNameEqual(a, 320, 321)) {
                fv = 94;
            }
            else if (s.IsQNameEqual(a, 565, 321)) {
                fv = 93;
            }
            else if (s.IsQNameEqual(a, 305, 306)) {
                // Local name 225 is tested under six namespaces (519, 306, 304, 256, 214 and one
                // more earlier). The results are 151, 90, 86, 70 and 59, each reached only through
                // its own namespace.
                fv = 92;
            }
            else if (s.IsQNameEqual(a, 307, 306)) {
                fv = 91;
            }
            else if (s.IsQNameEqual(a, 225, 306)) {
                fv = 90;
            }
            else if (s.IsQNameEqual(a, 9, 306)) {
                fv = 89;
            }
            else if (s.IsQNameEqual(a, 308, 306)) {
                fv = 88;
            }
            else if (s.IsQNameEqual(a, 566, 306)) {
                fv = 87;
            }
            else if (s.IsQNameEqual(a, 225, 304)) {
                fv = 86;
            }
            else if (s.IsQNameEqual(a, 567, 304)) {
                fv = 85;
            }
            else if (s.IsQNameEqual(a, 568, 569)) {
                fv = 84;
            }
            else if (s.IsQNameEqual(a, 298, 295)) {
                fv = 83;
            }
            else if (s.IsQNameEqual(a, 294, 295)) {
                fv = 82;
            }
            else if (s.IsQNameEqual(a, 570, 295)) {
                fv = 81;
            }
            else if (s.IsQNameEqual(a, 288, 274)) {
                // This group under namespace 274 runs nine tests, from 80 to 72, and reuses local
                // names from other groups (280, 409, 67, 65). Each of those pairs still resolves
                // on its own.
                fv = 80;
            }
            else if (s.IsQNameEqual(a, 280, 274)) {
                fv = 79;
            }
            else if (s.IsQNameEqual(a, 277, 274)) {
                fv = 78;
            }
            else if (s.IsQNameEqual(a, 409, 274)) {
                fv = 77;
            }
            else if (s.IsQNameEqual(a, 276, 274)) {
                fv = 76;
            }
            else if (s.IsQNameEqual(a, 67, 274)) {
                fv = 75;
            }
            else if (s.IsQNameEqual(a, 275, 274)) {
                fv = 74;
            }
            else if (s.IsQNameEqual(a, 65, 274)) {
                fv = 73;
            }
            else if (s.IsQNameEqual(a, 571, 274)) {
                fv = 72;
            }
            else if (s.IsQNameEqual(a, 572, 573)) {
                fv = 71;
            }
            else if (s.IsQNameEqual(a, 225, 256)) {
                fv = 70;
            }
            else if (s.IsQNameEqual(a, 255, 256)) {
                fv = 69;
            }
            else if (s.IsQNameEqual(a, 574, 256)) {
                fv = 68;
            }
            else if (s.IsQNameEqual(a, 238, 233)) {
                fv = 67;
            }
            else if (s.IsQNameEqual(a, 237, 233)) {
                fv = 66;
            }
            else if (s.IsQNameEqual(a, 236, 233)) {
                fv = 65;
            }
            else if (s.IsQNameEqual(a, 234, 233)) {
                fv = 64;
            }
            else if (s.IsQNameEqual(a, 232, 233)) {
                fv = 63;
            }
            else if (s.IsQNameEqual(a, 575, 233)) {
                fv = 62;
            }
            else if (s.IsQNameEqual(a, 229, 230)) {
                fv = 61;
            }
            else if (s.IsQNameEqual(a, 576, 230)) {
                fv = 60;
            }
            else if (s.IsQNameEqual(a, 225, 214)) {
                fv = 59;
            }
            else if (s.IsQNameEqual(a, 213, 214)) {
                fv = 58;
            }
            else if (s.IsQNameEqual(a, 212, 175)) {
                // This is the largest group apart from 408 and 66: thirteen pairs under namespace
                // 175, giving 57 down to 45.
                fv = 57;
            }
            else if (s.IsQNameEqual(a, 211, 175)) {
                fv = 56;
            }
            else if (s.IsQNameEqual(a, 210, 175)) {
                fv = 55;
            }
            else if (s.IsQNameEqual(a, 179, 175)) {
                fv = 54;
            }
            else if (s.IsQNameEqual(a, 208, 175)) {
                fv = 53;
            }
            else if (s.IsQNameEqual(a, 203, 175)) {
                fv = 52;
            }
            else if (s.IsQNameEqual(a, 202, 175)) {
                fv = 51;
            }
            else if (s.IsQNameEqual(a, 178, 175)) {
                fv = 50;
            }
            else if (s.IsQNameEqual(a, 177, 175)) {
                fv = 49;
            }
            else if (s.IsQNameEqual(a, 176, 175)) {
                fv = 48;
            }
            else if (s.IsQNameEqual(a, 180, 175)) {
                fv = 47;
            }
            else if (s.IsQNameEqual(a, 174, 175)) {
                fv = 46;
            }
            else if (s.IsQNameEqual(a, 577, 175)) {
                fv = 45;
            }
            else if (s.IsQNameEqual(a, 171, 163)) {
                fv = 44;
            }
            else if (s.IsQNameEqual(a, 170, 163)) {
                fv = 43;
            }
            else if (s.IsQNameEqual(a, 164, 163)) {
                fv = 42;
            }
            else if (s.IsQNameEqual(a, 6, 163)) {
                fv = 41;
            }
            else if (s.IsQNameEqual(a, 562, 163)) {
                fv = 40;
            }
            else if (s.IsQNameEqual(a, 104, 154)) {
                fv = 39;
            }
            else if (s.IsQNameEqual(a, 6, 154)) {
                fv = 38;
            }
            else if (s.IsQNameEqual(a, 578, 154)) {
                fv = 37;
            }
            else if (s.IsQNameEqual(a, 149, 147)) {
                fv = 36;
            }
            else if (s.IsQNameEqual(a, 146, 147)) {
                fv = 35;
            }
            else if (s.IsQNameEqual(a, 579, 147)) {
                fv = 34;
            }
            else if (s.IsQNameEqual(a, 580, 581)) {
                fv = 33;
            }
            else if (s.IsQNameEqual(a, 582, 583)) {
                fv = 32;
            }
            else if (s.IsQNameEqual(a, 134, 66)) {
                // Namespace 66 holds nineteen pairs, giving 31 down to 13. This is the largest
                // group in the chain, so elements in it sit near the end and pay for well over a
                // hundred earlier comparisons.
                fv = 31;
            }
            else if (s.IsQNameEqual(a, 557, 66)) {
                fv = 30;
            }
            else if (s.IsQNameEqual(a, 129, 66)) {
                fv = 29;
            }
            else if (s.IsQNameEqual(a, 128, 66)) {
                fv = 28;
            }
            else if (s.IsQNameEqual(a, 126, 66)) {
                fv = 27;
            }
            else if (s.IsQNameEqual(a, 70, 66)) {
                fv = 26;
            }
            else if (s.IsQNameEqual(a, 124, 66)) {
                fv = 25;
            }
            else if (s.IsQNameEqual(a, 69, 66)) {
                fv = 24;
            }
            else if (s.IsQNameEqual(a, 101, 66)) {
                fv = 23;
            }
            else if (s.IsQNameEqual(a, 100, 66)) {
                fv = 22;
            }
            else if (s.IsQNameEqual(a, 108, 66)) {
                fv = 21;
            }
            else if (s.IsQNameEqual(a, 107, 66)) {
                fv = 20;
            }
            else if (s.IsQNameEqual(a, 99, 66)) {
                fv = 19;
            }
            else if (s.IsQNameEqual(a, 68, 66)) {
                fv = 18;
            }
            else if (s.IsQNameEqual(a, 556, 66)) {
                fv = 17;
            }
            else if (s.IsQNameEqual(a, 67, 66)) {
                fv = 16;
            }
            else if (s.IsQNameEqual(a, 74, 66)) {
                fv = 15;
            }
            else if (s.IsQNameEqual(a, 65, 66)) {
                fv = 14;
            }
            else if (s.IsQNameEqual(a, 584, 66)) {
                fv = 13;
            }
            else if (s.IsQNameEqual(a, 49, 50)) {
                // From here the groups are small, often one or two pairs per namespace, such as
                // (586,587) giving 10 or (590,591) giving 6.
                fv = 12;
            }
            else if (s.IsQNameEqual(a, 585, 50)) {
                fv = 11;
            }
            else if (s.IsQNameEqual(a, 586, 587)) {
                fv = 10;
            }
            else if (s.IsQNameEqual(a, 39, 40)) {
                fv = 9;
            }
            else if (s.IsQNameEqual(a, 588, 40)) {
                fv = 8;
            }
            else if (s.IsQNameEqual(a, 589, 33)) {
                fv = 7;
            }
            else if (s.IsQNameEqual(a, 590, 591)) {
                fv = 6;
            }
            else if (s.IsQNameEqual(a, 592, 593)) {
                fv = 5;
            }
            else if (s.IsQNameEqual(a, 9, 7)) {
                fv = 4;
            }
            else if (s.IsQNameEqual(a, 8, 7)) {
                fv = 3;
            }
            else if (s.IsQNameEqual(a, 22, 7)) {
                fv = 2;
            }
            else if (s.IsQNameEqual(a, 6, 7)) {
                // (6,7) gives 1, the same local-name index that gave 149 under 519 at the top of
                // the chain.
                fv = 1;
            }
            else if (s.IsQNameEqual(a, 563, 7)) {
                fv = 0;
            }
            else {
                // An element matching no pair gets -1. The default branch then still walks its
                // children, so descendants with their own entries reach their handlers.
                fv = -1;
            }
        }
        else {
            // The document root is the only non-element that gets a dedicated number. 158 lies
            // outside the 0 to 156 range the name chain produces.
            if (a.NodeType == XPathNodeType.Root) {
                fv = 158;
            }
            else {
                // Attributes, namespace nodes, text, whitespace, comments and processing
                // instructions all land here and are handled by the default branch.
                fv = -1;
            }
        }
        // Each number from 0 to 158 has its own case. Every case passes the same s and a and then
        // breaks, so exactly one method runs per call and control returns to the caller of fu
        // afterwards.
        switch (fv) {
            // The results are numbered in the opposite order from the chain: 0 is the last name
            // test, (563,7), and 156 is the first, (535,519).
            case 0: {
                e(s, a);
                break;
            }
            case 1: {
                f(s, a);
                break;
            }
            case 2: {
                g(s, a);
                break;
            }
            case 3: {
                h(s, a);
                break;
            }
            case 4: {
                i(s, a);
                break;
            }
            case 5: {
                j(s, a);
                break;
            }
            case 6: {
                k(s, a);
                break;
            }
            case 7: {
                l(s, a);
                break;
            }
            case 8: {
                m(s, a);
                break;
            }
            case 9: {
                n(s, a);
                break;
            }
            case 10: {
                o(s, a);
                break;
            }
            case 11: {
                p(s, a);
                break;
            }
            case 12: {
                q(s, a);
                break;
            }
            case 13: {
                r(s, a);
                break;
            }
            case 14: {
                t(s, a);
                break;
            }
            case 15: {
                u(s, a);
                break;
            }
            case 16: {
                v(s, a);
                break;
            }
            case 17: {
                w(s, a);
                break;
            }
            case 18: {
                x(s, a);
                break;
            }
            case 19: {
                y(s, a);
                break;
            }
            case 20: {
                z(s, a);
                break;
            }
            case 21: {
                aa(s, a);
                break;
            }
            case 22: {
                ab(s, a);
                break;
            }
            case 23: {
                ac(s, a);
                break;
            }
            case 24: {
                ad(s, a);
                break;
            }
            case 25: {
                ae(s, a);
                break;
            }
            case 26: {
                af(s, a);
                break;
            }
            case 27: {
                ag(s, a);
                break;
            }
            case 28: {
                ah(s, a);
                break;
            }
            case 29: {
                ai(s, a);
                break;
            }
            case 30: {
                aj(s, a);
                break;
            }
            case 31: {
                ak(s, a);
                break;
            }
            case 32: {
                al(s, a);
                break;
            }
            case 33: {
                am(s, a);
                break;
            }
            case 34: {
                an(s, a);
                break;
            }
            case 35: {
                ao(s, a);
                break;
            }
            case 36: {
                ap(s, a);
                break;
            }
            case 37: {
                aq(s, a);
                break;
            }
            case 38: {
                ar(s, a);
                break;
            }
            // The lettered method names jump here from ar to at. The method for a number can't be
            // worked out by counting letters, so read the case.
            case 39: {
                at(s, a);
                break;
            }
            case 40: {
                au(s, a);
                break;
            }
            case 41: {
                av(s, a);
                break;
            }
            case 42: {
                aw(s, a);
                break;
            }
            case 43: {
                ax(s, a);
                break;
            }
            case 44: {
                ay(s, a);
                break;
            }
            case 45: {
                az(s, a);
                break;
            }
            case 46: {
                ba(s, a);
                break;
            }
            case 47: {
                bb(s, a);
                break;
            }
            case 48: {
                bc(s, a);
                break;
            }
            case 49: {
                bd(s, a);
                break;
            }
            case 50: {
                be(s, a);
                break;
            }
            case 51: {
                bf(s, a);
                break;
            }
            case 52: {
                bg(s, a);
                break;
            }
            case 53: {
                bh(s, a);
                break;
            }
            case 54: {
                bi(s, a);
                break;
            }
            case 55: {
                bj(s, a);
                break;
            }
            case 56: {
                bk(s, a);
                break;
            }
            case 57: {
                bl(s, a);
                break;
            }
            // Another jump in the sequence, from bl to bn. bm appears near the end of the switch
            // instead.
            case 58: {
                bn(s, a);
                break;
            }
            case 59: {
                bo(s, a);
                break;
            }
            case 60: {
                bp(s, a);
                break;
            }
            case 61: {
                bq(s, a);
                break;
            }
            case 62: {
                br(s, a);
                break;
            }
            case 63: {
                bs(s, a);
                break;
            }
            case 64: {
                bt(s, a);
                break;
            }
            case 65: {
                bu(s, a);
                break;
            }
            case 66: {
                bv(s, a);
                break;
            }
            case 67: {
                bw(s, a);
                break;
            }
            case 68: {
                bx(s, a);
                break;
            }
            // The names skip from bx to bz here. by is the local output variable in this method.
            case 69: {
                bz(s, a);
                break;
            }
            case 70: {
                ca(s, a);
                break;
            }
            case 71: {
                cb(s, a);
                break;
            }
            case 72: {
                cc(s, a);
                break;
            }
            case 73: {
                cd(s, a);
                break;
            }
            case 74: {
                ce(s, a);
                break;
            }
            case 75: {
                cf(s, a);
                break;
            }
            case 76: {
                cg(s, a);
                break;
            }
            case 77: {
                ch(s, a);
                break;
            }
            case 78: {
                ci(s, a);
                break;
            }
            case 79: {
                cj(s, a);
                break;
            }
            case 80: {
                ck(s, a);
                break;
            }
            case 81: {
                cl(s, a);
                break;
            }
            case 82: {
                cm(s, a);
                break;
            }
            case 83: {
                cn(s, a);
                break;
            }
            case 84: {
                co(s, a);
                break;
            }
            case 85: {
                cp(s, a);
                break;
            }
            case 86: {
                cq(s, a);
                break;
            }
            case 87: {
                cr(s, a);
                break;
            }
            case 88: {
                cs(s, a);
                break;
            }
            case 89: {
                ct(s, a);
                break;
            }
            case 90: {
                cu(s, a);
                break;
            }
            case 91: {
                cv(s, a);
                break;
            }
            case 92: {
                cw(s, a);
                break;
            }
            case 93: {
                cx(s, a);
                break;
            }
            case 94: {
                cy(s, a);
                break;
            }
            case 95: {
                cz(s, a);
                break;
            }
            case 96: {
                da(s, a);
                break;
            }
            case 97: {
                db(s, a);
                break;
            }
            case 98: {
                dc(s, a);
                break;
            }
            case 99: {
                dd(s, a);
                break;
            }
            case 100: {
                de(s, a);
                break;
            }
            case 101: {
                df(s, a);
                break;
            }
            case 102: {
                dg(s, a);
                break;
            }
            case 103: {
                dh(s, a);
                break;
            }
            case 104: {
                di(s, a);
                break;
            }
            case 105: {
                dj(s, a);
                break;
            }
            case 106: {
                dk(s, a);
                break;
            }
            case 107: {
                dl(s, a);
                break;
            }
            case 108: {
                dm(s, a);
                break;
            }
            case 109: {
                dn(s, a);
                break;
            }
            case 110: {
                dp(s, a);
                break;
            }
            case 111: {
                dq(s, a);
                break;
            }
            case 112: {
                dr(s, a);
                break;
            }
            case 113: {
                ds(s, a);
                break;
            }
            case 114: {
                dt(s, a);
                break;
            }
            case 115: {
                du(s, a);
                break;
            }
            case 116: {
                dv(s, a);
                break;
            }
            case 117: {
                dw(s, a);
                break;
            }
            case 118: {
                dx(s, a);
                break;
            }
            case 119: {
                dy(s, a);
                break;
            }
            case 120: {
                dz(s, a);
                break;
            }
            case 121: {
                ea(s, a);
                break;
            }
            case 122: {
                eb(s, a);
                break;
            }
            case 123: {
                ec(s, a);
                break;
            }
            case 124: {
                ed(s, a);
                break;
            }
            case 125: {
                ee(s, a);
                break;
            }
            case 126: {
                ef(s, a);
                break;
            }
            case 127: {
                eg(s, a);
                break;
            }
            case 128: {
                eh(s, a);
                break;
            }
            case 129: {
                ei(s, a);
                break;
            }
            case 130: {
                ej(s, a);
                break;
            }
            case 131: {
                ek(s, a);
                break;
            }
            case 132: {
                el(s, a);
                break;
            }
            case 133: {
                em(s, a);
                break;
            }
            case 134: {
                en(s, a);
                break;
            }
            case 135: {
                eo(s, a);
                break;
            }
            case 136: {
                ep(s, a);
                break;
            }
            case 137: {
                eq(s, a);
                break;
            }
            case 138: {
                er(s, a);
                break;
            }
            case 139: {
                es(s, a);
                break;
            }
            case 140: {
                et(s, a);
                break;
            }
            case 141: {
                eu(s, a);
                break;
            }
            case 142: {
                ev(s, a);
                break;
            }
            case 143: {
                ew(s, a);
                break;
            }
            case 144: {
                ex(s, a);
                break;
            }
            // The sequence goes from ex to ez. ey is the method for the root node in case 158.
            case 145: {
                ez(s, a);
                break;
            }
            case 146: {
                fa(s, a);
                break;
            }
            case 147: {
                fb(s, a);
                break;
            }
            case 148: {
                fc(s, a);
                break;
            }
            case 149: {
                fd(s, a);
                break;
            }
            case 150: {
                fe(s, a);
                break;
            }
            case 151: {
                ff(s, a);
                break;
            }
            case 152: {
                fg(s, a);
                break;
            }
            case 153: {
                fh(s, a);
                break;
            }
            case 154: {
                fi(s, a);
                break;
            }
            case 155: {
                fj(s, a);
                break;
            }
            case 156: {
                fk(s, a);
                break;
            }
            case 157: {
                bm(s, a);
                break;
            }
            // The root node from the else branch above lands here, not in the default walk, so its
            // children are visited only in whatever way ey handles them.
            case 158: {
                ey(s, a);
                break;
            }
            // Reached only for -1, the value given to elements that match no pair and to every
            // node that is neither an element nor the root.
            default: {
                // Shifting 1 by the XPathNodeType value gives one bit per node kind. 508 sets bits
                // 2 to 8 (Attribute through Comment), so the test is zero only for Root (0) and
                // Element (1). For example, an element gives 1<<1 = 2, and 508 & 2 = 0, so its
                // children are walked.
                if ((508 & (1 << ((int)(a.NodeType)))) == 0) {
                    // A fresh iterator per call keeps nested recursive walks from sharing position
                    // state.
                    ContentIterator d;
                    d = new ContentIterator();
                    // Create must run before MoveNext. It starts the iterator on a's children, so
                    // attribute and namespace nodes, which are not children in the XPath model,
                    // are not visited by this loop.
                    d.Create(a);
                    while(d.MoveNext()) {
                        // Each child goes through the full dispatch again, so a matching
                        // descendant at any depth reaches its own handler. Each level of nesting
                        // adds one fu frame to the call stack.
                        fu(s, d.Current);
                    }
                }
                else {
                    // 395 sets bits 0, 1, 3, 7 and 8, which are Root, Element, Namespace,
                    // ProcessingInstruction and Comment. Root and Element are already excluded, so
                    // only Attribute, Text, SignificantWhitespace and Whitespace write their
                    // value. For example, text gives 1<<4 = 16 and 395 & 16 = 0, so it is written;
                    // a comment gives 256, which is set, so it writes nothing.
                    if ((395 & (1 << ((int)(a.NodeType)))) == 0) {
                        by.WriteString(a.Value);
                    }
                }
                break;
            }
        }
    }
}
