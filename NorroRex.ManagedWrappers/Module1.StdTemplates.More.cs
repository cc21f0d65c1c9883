using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

internal partial class Module1
{
  /// <summary>
  /// Does nothing. It exists so that calls resolving to this overload have a body.
  /// </summary>
  internal static unsafe void wzc(int* A_0, int* A_1, std.zh* A_2, std.fj A_3)
  {
  }

  internal static unsafe char** wzd(char** __Arg)
  {
    char** _Arg = __Arg;
    return _Arg;
  }

  internal static unsafe std.abo** wze(std.abo** __Arg)
  {
    std.abo** _Arg = __Arg;
    return _Arg;
  }

  internal static unsafe std.abr** wzf(std.abr** __Arg)
  {
    std.abr** _Arg = __Arg;
    return _Arg;
  }

  internal static unsafe std.abv** wzg(std.abv** __Arg)
  {
    std.abv** _Arg = __Arg;
    return _Arg;
  }

  internal static unsafe std.aby** wzh(std.aby** __Arg)
  {
    std.aby** _Arg = __Arg;
    return _Arg;
  }

  internal static unsafe std.xa** wzi(std.xa** __Arg)
  {
    std.xa** _Arg = __Arg;
    return _Arg;
  }

  internal static unsafe std.acc** wzj(std.acc** __Arg)
  {
    std.acc** _Arg = __Arg;
    return _Arg;
  }

  internal static unsafe std.acf** wzk(std.acf** __Arg)
  {
    std.acf** _Arg = __Arg;
    return _Arg;
  }

  internal static unsafe std.aci** wzl(std.aci** __Arg)
  {
    std.aci** _Arg = __Arg;
    return _Arg;
  }

  internal static unsafe std.acl** wzm(std.acl** __Arg)
  {
    std.acl** _Arg = __Arg;
    return _Arg;
  }

  internal static unsafe std.aco** wzn(std.aco** __Arg)
  {
    std.aco** _Arg = __Arg;
    return _Arg;
  }

  internal static unsafe std.acr** wzo(std.acr** __Arg)
  {
    std.acr** _Arg = __Arg;
    return _Arg;
  }

  internal static unsafe std.ada** wzp(std.ada** __Arg)
  {
    std.ada** _Arg = __Arg;
    return _Arg;
  }

  internal static unsafe std.adg** wzq(std.adg** __Arg)
  {
    std.adg** _Arg = __Arg;
    return _Arg;
  }

  internal static unsafe std.adl** wzr(std.adl** __Arg)
  {
    std.adl** _Arg = __Arg;
    return _Arg;
  }

  internal static unsafe std.adq** wzs(std.adq** __Arg)
  {
    std.adq** _Arg = __Arg;
    return _Arg;
  }

  internal static unsafe std.aaa** wzx(std.aaa** __Arg)
  {
    std.aaa** _Arg = __Arg;
    return _Arg;
  }

  internal static unsafe std.aet** wzy(std.aet** __Arg)
  {
    std.aet** _Arg = __Arg;
    return _Arg;
  }

  internal static unsafe sbyte* wzz(sbyte* __Arg)
  {
    sbyte* _Arg = __Arg;
    return _Arg;
  }

  internal static unsafe std.ya** xaa(std.ya** __Arg)
  {
    std.ya** _Arg = __Arg;
    return _Arg;
  }

  internal static unsafe boost.multi_index.detail.aax* vyt(boost.multi_index.detail.aax** p, boost.mpl.it __unnamed001)
  {
    // Reads through p. The tag argument only chooses this overload and is never read.
    return *p;
  }

  internal static unsafe boost.multi_index.detail.aea* xac(boost.multi_index.detail.aea** p, boost.mpl.iq __unnamed001)
  {
    return *p;
  }

  internal static unsafe std.iz* xad(std.iz* __Ptr)
  {
    std.iz* _Ptr = __Ptr;
    return _Ptr;
  }

  /// <summary>
  /// Pointer conversion that ignores the second argument. The source address is returned unchanged.
  /// </summary>
  internal static unsafe std.iz* xae(std.iz* __Src, long __unnamed001)
  {
    std.iz* _Src = __Src;
    return _Src;
  }

  internal static unsafe std._Unused_parameter* xah(std._Unused_parameter* a, std.fj* A_0)
  {
    return a;
  }

  /// <summary>
  /// Replaces the iterator's stored pointer with _UIt, with no checks.
  /// </summary>
  internal static unsafe void xai(std.iz** _It, std.iz* _UIt)
  {
    *_It = _UIt;
  }

  internal static unsafe std.fb* xaj(std.fb* __Arg)
  {
    std.fb* _Arg = __Arg;
    return _Arg;
  }

  internal static unsafe std.wg* xal(std.wg* __Arg)
  {
    std.wg* _Arg = __Arg;
    return _Arg;
  }

  internal static unsafe std.wf* xam(std.wf* a, eg* _Ptr, std.wg* _Dt)
  {
    *(eg**) a = _Ptr;
    return a;
  }

  internal static unsafe std.ew* xan(std.ew* __Arg)
  {
    std.ew* _Arg = __Arg;
    return _Arg;
  }

  internal static unsafe std.ev* xap(std.ev* __Arg)
  {
    std.ev* _Arg = __Arg;
    return _Arg;
  }

  internal static unsafe std.oa* xar(std.oa* __Arg)
  {
    std.oa* _Arg = __Arg;
    return _Arg;
  }

  internal static unsafe std.iz* xaw(std.iz* a, std.iv* _It)
  {
    *(long*) a = *(long*) _It;
    return a;
  }

  internal static unsafe std.aft* xaz(std.aft* __Val)
  {
    std.aft* _Val = __Val;
    return _Val;
  }

  internal static unsafe void xba(std.ali* _Al, std.yg* _Ptr)
  {
    // Frees a single 32-byte block, matching the 32-byte element size used by xid for the same
    // element type. The allocator argument _Al is not consulted.
    delete((void*) _Ptr, 32UL);
  }

  internal static unsafe std.pr* xbb(std.pr* __Val)
  {
    std.pr* _Val = __Val;
    return _Val;
  }

  internal static unsafe void xbu(std.ake* a)
  {
  }

  internal static unsafe void xbw(std.akc* a)
  {
  }

  internal static unsafe void xby(std.akb* a)
  {
  }

  internal static unsafe void xca(std.aka* a)
  {
  }

  internal static unsafe void xcc(std.ajz* a)
  {
  }

  internal static unsafe void xce(std.ajy* a)
  {
  }

  internal static unsafe void xcn(std.alq* a)
  {
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool xdf(std.hs* a, std.hs* _Right)
  {
    // Iterator inequality: two iterators differ exactly when their stored node addresses differ.
    // Only the first 8 bytes take part in the comparison.
    return *(long*) a != *(long*) _Right;
  }

  internal static unsafe std.ajl* xdi(std.hs* a)
  {
    // Element access: the value sits 16 bytes past the node address held in the iterator, after
    // what the node keeps ahead of it. A null or end iterator gives an address that must not be
    // read.
    return (std.ajl*) (*(long*) a + 16L);
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool xdl(std.hu* a, std.hu* _Right)
  {
    return *(long*) a != *(long*) _Right;
  }

  internal static unsafe std.oz* xdo(std.hu* a)
  {
    return (std.oz*) (*(long*) a + 16L);
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool xdr(std.hw* a, std.hw* _Right)
  {
    return *(long*) a != *(long*) _Right;
  }

  internal static unsafe std.ajm* xdu(std.hw* a)
  {
    return (std.ajm*) (*(long*) a + 16L);
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool xdv(std.ip* a, std.ip* _Right)
  {
    return *(long*) a != *(long*) _Right;
  }

  internal static unsafe std.fa* xdy(std.ip* a)
  {
    return (std.fa*) (*(long*) a + 16L);
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool xdz(std.fm* a, std.fm* _Right)
  {
    return *(long*) a != *(long*) _Right;
  }

  internal static unsafe SecDrafter_PlateSegmentDB* xec(std.fm* a)
  {
    return (SecDrafter_PlateSegmentDB*) (*(long*) a + 16L);
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool xeg(std.hz* a, std.hz* _Right)
  {
    return *(long*) a != *(long*) _Right;
  }

  internal static unsafe t_DBSecDraft_Hot_Rolled_Neck* xej(std.hz* a)
  {
    return (t_DBSecDraft_Hot_Rolled_Neck*) (*(long*) a + 16L);
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool xek(std.ib* a, std.ib* _Right)
  {
    return *(long*) a != *(long*) _Right;
  }

  internal static unsafe std.ez* xen(std.ib* a)
  {
    return (std.ez*) (*(long*) a + 16L);
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool xes(std.ie* a, std.ie* _Right)
  {
    return *(long*) a != *(long*) _Right;
  }

  internal static unsafe std.ny* xev(std.ie* a)
  {
    return (std.ny*) (*(long*) a + 16L);
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool xey(std.ih* a, std.ih* _Right)
  {
    return *(long*) a != *(long*) _Right;
  }

  internal static unsafe std.pi* xfb(std.ih* a)
  {
    return (std.pi*) (*(long*) a + 16L);
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool xfc(std.ij* a, std.ij* _Right)
  {
    return *(long*) a != *(long*) _Right;
  }

  internal static unsafe EPS_PlateSegment* xff(std.ij* a)
  {
    return (EPS_PlateSegment*) (*(long*) a + 16L);
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool xfk(std.il* a, std.il* _Right)
  {
    return *(long*) a != *(long*) _Right;
  }

  internal static unsafe std.ajn* xfn(std.il* a)
  {
    return (std.ajn*) (*(long*) a + 16L);
  }

  internal static unsafe std.yk* xfy(std.yk* __Arg)
  {
    std.yk* _Arg = __Arg;
    return _Arg;
  }

  internal static unsafe std.yo* xga(std.yo* __Arg)
  {
    std.yo* _Arg = __Arg;
    return _Arg;
  }

  internal static unsafe std.ys* xgc(std.ys* __Arg)
  {
    std.ys* _Arg = __Arg;
    return _Arg;
  }

  internal static unsafe std.yw* xge(std.yw* __Arg)
  {
    std.yw* _Arg = __Arg;
    return _Arg;
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool xgi(std.iz* a, std.iz* _Right)
  {
    return *(long*) a != *(long*) _Right;
  }

  internal static unsafe int* xgk(std.iz* a)
  {
    return (int*) (*(long*) a + 16L);
  }

  internal static unsafe std.iz* xgl(std.iv* a, std.iz* b)
  {
    *(long*) b = *(long*) a;
    return b;
  }

  internal static unsafe std.aek* xgm(std.zw* a)
  {
    // Allocates a node with no hint, through xhn with a zero count argument and a null pointer.
    return xhn(a, 0UL, null);
  }

  internal static unsafe void xgn(std.aak* a)
  {
    *(long*) a = (long) ura(a);
  }

  internal static unsafe void xgp(std.alr* a)
  {
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool xgq(std.hs* a, std.hs* _Right)
  {
    // Iterator equality, the exact complement of xdf, comparing the stored node addresses only.
    return *(long*) a == *(long*) _Right;
  }

  internal static unsafe ulong xgr(std.ox* a)
  {
    // Largest element count whose byte size still fits in 64 bits for this container's element
    // size. The value does not depend on the container, so a is not read.
    return 576460752303423487UL;
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool xgs(std.hu* a, std.hu* _Right)
  {
    return *(long*) a == *(long*) _Right;
  }

  internal static unsafe ulong xgt(std.oy* a)
  {
    return 576460752303423487UL;
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool xgu(std.hw* a, std.hw* _Right)
  {
    return *(long*) a == *(long*) _Right;
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool xgv(std.ip* a, std.ip* _Right)
  {
    return *(long*) a == *(long*) _Right;
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool xgw(std.fm* a, std.fm* _Right)
  {
    return *(long*) a == *(long*) _Right;
  }

  internal static unsafe ulong xgx(std.pb* a)
  {
    return 576460752303423487UL;
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool xgy(std.hz* a, std.hz* _Right)
  {
    return *(long*) a == *(long*) _Right;
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool xgz(std.ib* a, std.ib* _Right)
  {
    return *(long*) a == *(long*) _Right;
  }

  internal static unsafe ulong xha(std.pd* a)
  {
    // Maximum element count for a container whose elements are larger, so the bound is lower than
    // the usual one.
    return 256204778801521550UL;
  }

  internal static unsafe ulong xhb(std.pe* a)
  {
    return 576460752303423487UL;
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool xhc(std.ie* a, std.ie* _Right)
  {
    return *(long*) a == *(long*) _Right;
  }

  internal static unsafe ulong xhd(std.pf* a)
  {
    return 576460752303423487UL;
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool xhe(std.ih* a, std.ih* _Right)
  {
    return *(long*) a == *(long*) _Right;
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool xhf(std.ij* a, std.ij* _Right)
  {
    return *(long*) a == *(long*) _Right;
  }

  internal static unsafe ulong xhg(std.pg* a)
  {
    return 576460752303423487UL;
  }

  internal static unsafe ulong xhh(std.ph* a)
  {
    // Maximum count for a container with a larger element size than those returning
    // 576460752303423487.
    return 144115188075855871UL;
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool xhi(std.il* a, std.il* _Right)
  {
    return *(long*) a == *(long*) _Right;
  }

  internal static unsafe ulong xhj(std.pj* a)
  {
    return 576460752303423487UL;
  }

  internal static unsafe ulong xhk(std.pk* a)
  {
    return 576460752303423487UL;
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool xhm(std.iz* a, std.iz* _Right)
  {
    return *(long*) a == *(long*) _Right;
  }

  internal static unsafe ulong xho(std.wp* A_0)
  {
    return 576460752303423487UL;
  }

  internal static unsafe ulong xhp(std.ws* A_0)
  {
    return 576460752303423487UL;
  }

  internal static unsafe ulong xhq(std.wv* A_0)
  {
    return 576460752303423487UL;
  }

  internal static unsafe ulong xhr(std.wy* A_0)
  {
    return 576460752303423487UL;
  }

  internal static unsafe ulong xhs(std.xh* A_0)
  {
    return 256204778801521550UL;
  }

  internal static unsafe ulong xht(std.xk* A_0)
  {
    return 576460752303423487UL;
  }

  internal static unsafe ulong xhu(std.xn* A_0)
  {
    return 576460752303423487UL;
  }

  internal static unsafe ulong xhv(std.xq* A_0)
  {
    return 576460752303423487UL;
  }

  internal static unsafe ulong xhw(std.xt* A_0)
  {
    return 144115188075855871UL;
  }

  internal static unsafe ulong xhx(std.xw* A_0)
  {
    return 576460752303423487UL;
  }

  internal static unsafe std.aek* xhz(std.zv* a, ulong _Count)
  {
    // Each element takes 24 bytes. For example, a count of 10 asks for 240 bytes, which takes the
    // small-block path below.
    ulong size = _Count * 24UL;
    // Caps the count so that _Count * 24 cannot wrap. Any count above the largest value whose
    // product still fits is sent through as ulong.MaxValue, so the large-block path gets a size it
    // cannot satisfy instead of a small wrapped one.
    if (768614336404564650UL < _Count)
      size = ulong.MaxValue;
    else if (size < 4096UL)
      return (std.aek*) (size == 0UL ? null : @new(size));
    return (std.aek*) wxb(size);
  }

  internal static unsafe std.yg* xib(std.yi* a)
  {
    return xic(a, 0UL, null);
  }

  internal static unsafe std.yg* xid(std.ali* a, ulong _Count)
  {
    // Each element takes 32 bytes. For example, a count of 3 asks for 96 bytes.
    ulong size = _Count * 32UL;
    // Same overflow guard as the 24-byte case. Above 576460752303423487 elements, _Count * 32
    // would exceed 64 bits, so the size is forced to ulong.MaxValue rather than allowed to wrap.
    if (576460752303423487UL < _Count)
      size = ulong.MaxValue;
    else if (size < 4096UL)
      return (std.yg*) (size == 0UL ? null : @new(size));
    return (std.yg*) wxb(size);
  }

  internal static unsafe void xil(aiq* a, int key, byte* newValue)
  {
    *(long*) xsb(a, key) = (long) newValue;
  }

  internal static unsafe std.iz* xit(std.iz* __Arg)
  {
    std.iz* _Arg = __Arg;
    return _Arg;
  }

  internal static unsafe void xiu(csString** _Left, csString** _Right)
  {
    // Swaps the two pointers in place. Neither object is copied or moved.
    csString* tmp = *_Left;
    *_Left = *_Right;
    *_Right = tmp;
  }

  internal static unsafe void xiv(int** _Left, int** _Right)
  {
    int* tmp = *_Left;
    *_Left = *_Right;
    *_Right = tmp;
  }

  internal static unsafe void xiw(float** _Left, float** _Right)
  {
    float* tmp = *_Left;
    *_Left = *_Right;
    *_Right = tmp;
  }

  internal static unsafe void xix(double** _Left, double** _Right)
  {
    double* tmp = *_Left;
    *_Left = *_Right;
    *_Right = tmp;
  }

  internal static unsafe void xiy(eg** _Left, eg** _Right)
  {
    eg* tmp = *_Left;
    *_Left = *_Right;
    *_Right = tmp;
  }

  internal static unsafe void xiz(t_ShellError** _Left, t_ShellError** _Right)
  {
    t_ShellError* tmp = *_Left;
    *_Left = *_Right;
    *_Right = tmp;
  }

  internal static unsafe void xja(ma** _Left, ma** _Right)
  {
    ma* tmp = *_Left;
    *_Left = *_Right;
    *_Right = tmp;
  }

  internal static unsafe void xjb(ain** _Left, ain** _Right)
  {
    ain* tmp = *_Left;
    *_Left = *_Right;
    *_Right = tmp;
  }

  internal static unsafe void xjc(csMapStringToString*** _Left, csMapStringToString*** _Right)
  {
    csMapStringToString** tmp = *_Left;
    *_Left = *_Right;
    *_Right = tmp;
  }

  internal static unsafe void xjd(t_FactorsForLTBSpecial** _Left, t_FactorsForLTBSpecial** _Right)
  {
    t_FactorsForLTBSpecial* tmp = *_Left;
    *_Left = *_Right;
    *_Right = tmp;
  }

  internal static unsafe void xje(t_ImportanceClass** _Left, t_ImportanceClass** _Right)
  {
    t_ImportanceClass* tmp = *_Left;
    *_Left = *_Right;
    *_Right = tmp;
  }

  internal static unsafe void xjf(Gdiplus.Font*** _Left, Gdiplus.Font*** _Right)
  {
    Gdiplus.Font** tmp = *_Left;
    *_Left = *_Right;
    *_Right = tmp;
  }

  internal static unsafe void xjg(csVector** _Left, csVector** _Right)
  {
    csVector* tmp = *_Left;
    *_Left = *_Right;
    *_Right = tmp;
  }

  internal static unsafe void xjh(t_EffectiveCompositeSecParam** _Left, t_EffectiveCompositeSecParam** _Right)
  {
    t_EffectiveCompositeSecParam* tmp = *_Left;
    *_Left = *_Right;
    *_Right = tmp;
  }

  internal static unsafe void xji(t_SteelSec4CBDesign** _Left, t_SteelSec4CBDesign** _Right)
  {
    t_SteelSec4CBDesign* tmp = *_Left;
    *_Left = *_Right;
    *_Right = tmp;
  }

  internal static unsafe std.abo** xjj(std.abo** __Arg)
  {
    std.abo** _Arg = __Arg;
    return _Arg;
  }

  internal static unsafe std.abr** xjk(std.abr** __Arg)
  {
    std.abr** _Arg = __Arg;
    return _Arg;
  }

  internal static unsafe std.abv** xjl(std.abv** __Arg)
  {
    std.abv** _Arg = __Arg;
    return _Arg;
  }

  internal static unsafe std.xa** xjm(std.xa** __Arg)
  {
    std.xa** _Arg = __Arg;
    return _Arg;
  }

  internal static unsafe std.acc** xjn(std.acc** __Arg)
  {
    std.acc** _Arg = __Arg;
    return _Arg;
  }

  internal static unsafe std.acf** xjo(std.acf** __Arg)
  {
    std.acf** _Arg = __Arg;
    return _Arg;
  }

  internal static unsafe std.aci** xjp(std.aci** __Arg)
  {
    std.aci** _Arg = __Arg;
    return _Arg;
  }

  internal static unsafe std.acl** xjq(std.acl** __Arg)
  {
    std.acl** _Arg = __Arg;
    return _Arg;
  }

  internal static unsafe std.aco** xjr(std.aco** __Arg)
  {
    std.aco** _Arg = __Arg;
    return _Arg;
  }

  internal static unsafe std.acr** xjs(std.acr** __Arg)
  {
    std.acr** _Arg = __Arg;
    return _Arg;
  }

  internal static unsafe std.aby** xjt(std.aby** __Arg)
  {
    std.aby** _Arg = __Arg;
    return _Arg;
  }

  internal static unsafe std.ym* xju(std.ym* __Arg)
  {
    std.ym* _Arg = __Arg;
    return _Arg;
  }

  internal static unsafe std.ada** xjv(std.ada** __Arg)
  {
    std.ada** _Arg = __Arg;
    return _Arg;
  }

  internal static unsafe std.yq* xjw(std.yq* __Arg)
  {
    std.yq* _Arg = __Arg;
    return _Arg;
  }

  internal static unsafe std.adg** xjx(std.adg** __Arg)
  {
    std.adg** _Arg = __Arg;
    return _Arg;
  }

  internal static unsafe std.yu* xjy(std.yu* __Arg)
  {
    std.yu* _Arg = __Arg;
    return _Arg;
  }

  internal static unsafe std.adl** xjz(std.adl** __Arg)
  {
    std.adl** _Arg = __Arg;
    return _Arg;
  }

  internal static unsafe std.yz* xka(std.yz* __Arg)
  {
    std.yz* _Arg = __Arg;
    return _Arg;
  }

  internal static unsafe std.adq** xkb(std.adq** __Arg)
  {
    std.adq** _Arg = __Arg;
    return _Arg;
  }

  internal static unsafe std.aaa** xkc(std.aaa** __Arg)
  {
    std.aaa** _Arg = __Arg;
    return _Arg;
  }

  internal static unsafe void xkd(std.nv* _This, std.pu* _Ptr)
  {
  }

  internal static unsafe void xkg(std.ex* _This, cColdFormedStiffener* _Ptr)
  {
  }

  internal static unsafe std.ef* xkh(std.ef* a, eg* _Ptr)
  {
    *(eg**) a = _Ptr;
    return a;
  }

  internal static unsafe void xkj(std.ev* _This, t_DBSection* _Ptr)
  {
  }

  internal static unsafe void xkk(std.ew* _This, t_DBSecDraft_Section* _Ptr)
  {
  }

  internal static unsafe void xkl(std.fb* _This, t_DBSectionDesignParam_Steel* _Ptr)
  {
  }

  internal static unsafe void xkm(std.oa* _This, std.od* _Ptr)
  {
  }

  internal static unsafe std.ex* xkp(std.ex* _Ptr)
  {
    return _Ptr;
  }

  internal static unsafe std.ex* xkq(std.ex* _Src, long __unnamed001)
  {
    return _Src;
  }

  internal static unsafe void xkt(std.ex** _It, std.ex* _UIt)
  {
    *_It = _UIt;
  }

  internal static unsafe std.ajl* xku(std.ajl* __Arg)
  {
    std.ajl* _Arg = __Arg;
    return _Arg;
  }

  internal static unsafe void xky(std.fi* _First, std.fi* _Last)
  {
  }

  internal static unsafe std.oz* xkz(std.oz* __Arg)
  {
    std.oz* _Arg = __Arg;
    return _Arg;
  }

  internal static unsafe void xld(std.fk* _First, std.fk* _Last)
  {
  }

  internal static unsafe std.ajm* xle(std.ajm* __Arg)
  {
    std.ajm* _Arg = __Arg;
    return _Arg;
  }

  internal static unsafe void xli(std.fl* _First, std.fl* _Last)
  {
  }

  internal static unsafe void xlj(std.xd* _, SecDrafter_PlateSegmentDB* _Ptr, SecDrafter_PlateSegmentDB* a)
  {
    // Hands both the target slot and the source record to suz, which does the work. The allocator
    // argument is not used.
    suz(_Ptr, a);
  }

  internal static unsafe void xll(std.fn* _First, std.fn* _Last)
  {
  }

  internal static unsafe t_DBSecDraft_Hot_Rolled_Neck* xlm(t_DBSecDraft_Hot_Rolled_Neck* __Arg)
  {
    t_DBSecDraft_Hot_Rolled_Neck* _Arg = __Arg;
    return _Arg;
  }

  internal static unsafe void xln(std.xh* _, t_DBSecDraft_Hot_Rolled_Neck* _Ptr, t_DBSecDraft_Hot_Rolled_Neck* a)
  {
    // Passes the construct request on to ssw with the target address and the source record.
    ssw(_Ptr, a);
  }

  internal static unsafe void xlq(std.fo* _First, std.fo* _Last)
  {
  }

  internal static unsafe std.ez* xlr(std.ez* __Arg)
  {
    std.ez* _Arg = __Arg;
    return _Arg;
  }

  internal static unsafe void xlv(std.fp* _First, std.fp* _Last)
  {
  }

  internal static unsafe std.ny* xlw(std.ny* __Arg)
  {
    std.ny* _Arg = __Arg;
    return _Arg;
  }

  internal static unsafe void xma(std.fq* _First, std.fq* _Last)
  {
  }

  internal static unsafe std.pi* xmb(std.pi* __Arg)
  {
    std.pi* _Arg = __Arg;
    return _Arg;
  }

  internal static unsafe void xmf(std.fr* _First, std.fr* _Last)
  {
  }

  internal static unsafe EPS_PlateSegment* xmg(EPS_PlateSegment* __Arg)
  {
    EPS_PlateSegment* _Arg = __Arg;
    return _Arg;
  }

  internal static unsafe void xmh(std.xt* _, EPS_PlateSegment* _Ptr, EPS_PlateSegment* a)
  {
    // Passes the construct request on to sus with the target address and the source record.
    sus(_Ptr, a);
  }

  internal static unsafe void xmk(std.fs* _First, std.fs* _Last)
  {
  }

  internal static unsafe std.ajn* xml(std.ajn* __Arg)
  {
    std.ajn* _Arg = __Arg;
    return _Arg;
  }

  internal static unsafe void xmp(std.ft* _First, std.ft* _Last)
  {
  }

  internal static unsafe std.fa* xmq(std.fa* __Arg)
  {
    std.fa* _Arg = __Arg;
    return _Arg;
  }

  internal static unsafe void xmu(std.fu* _First, std.fu* _Last)
  {
  }

  internal static unsafe void xmx(std.fw* _First, std.fw* _Last)
  {
  }

  internal static unsafe apiObjInf* xnb(apiObjInf* _Src, long __unnamed001)
  {
    return _Src;
  }

  internal static unsafe void xne(apiObjInf** _It, apiObjInf* _UIt)
  {
    *_It = _UIt;
  }

  internal static unsafe csVector* xni(csVector* _Src, long __unnamed001)
  {
    return _Src;
  }

  internal static unsafe void xnl(csVector** _It, csVector* _UIt)
  {
    *_It = _UIt;
  }

  internal static unsafe float* xnm(float* __Ptr)
  {
    float* _Ptr = __Ptr;
    return _Ptr;
  }

  internal static unsafe float* xnn(float* _Src, long __unnamed001)
  {
    return _Src;
  }

  internal static unsafe void xnq(float** _It, float* _UIt)
  {
    *_It = _UIt;
  }

  internal static unsafe int* xnv(int* _Src, long __unnamed001)
  {
    return _Src;
  }

  internal static unsafe void xny(int** _It, int* _UIt)
  {
    *_It = _UIt;
  }

  internal static unsafe std.ada* xnz(std.gi* a, std.ajt* _Val, std.gi._Copy_tag __unnamed001, std.hj __unnamed002)
  {
    // Reinterprets the tree as the related base type and copies _Val through xts. The tag
    // arguments only choose this overload.
    return xts((std.yl*) a, _Val);
  }

  internal static unsafe std.adg* xob(std.gk* a, std.aju* _Val, std.gk._Copy_tag __unnamed001, std.hj __unnamed002)
  {
    return xtt((std.yp*) a, _Val);
  }

  internal static unsafe std.adl* xod(std.gm* a, std.ajv* _Val, std.gm._Copy_tag __unnamed001, std.hj __unnamed002)
  {
    return xtu((std.yt*) a, _Val);
  }

  internal static unsafe std.adq* xof(std.go* a, std.ajw* _Val, std.go._Copy_tag __unnamed001, std.hj __unnamed002)
  {
    return xtv((std.yx*) a, _Val);
  }

  internal static unsafe void xoh(boost.multi_index.detail.aax** _First, boost.multi_index.detail.aax** _Last)
  {
  }

  internal static unsafe boost.multi_index.detail.aax* xoi(boost.multi_index.detail.aax* __Ptr)
  {
    boost.multi_index.detail.aax* _Ptr = __Ptr;
    return _Ptr;
  }

  internal static std.ir xoj(std.ir __Val)
  {
    std.ir _Val = __Val;
    return _Val;
  }

  internal static unsafe std.aaa* xol(std.gs* a, std.rm* _Val, std.gs._Copy_tag __unnamed001, std.hj __unnamed002)
  {
    return xua((std.aae*) a, _Val);
  }

  internal static unsafe std.aet* xon(std.gu* a, std.ajx* _Val, std.gu._Copy_tag __unnamed001, std.hj __unnamed002)
  {
    return xub((std.aak*) a, _Val);
  }

  internal static unsafe std.fa* xoo(std.fa* __Ptr)
  {
    std.fa* _Ptr = __Ptr;
    return _Ptr;
  }

  internal static unsafe std.fc* xor(std.fc* __Ptr)
  {
    std.fc* _Ptr = __Ptr;
    return _Ptr;
  }

  internal static unsafe void xou(boost.multi_index.detail.aax** _First, boost.multi_index.detail.aax** _Last)
  {
  }

  internal static unsafe boost.multi_index.detail.aax* xov(boost.multi_index.detail.aax* __Ptr)
  {
    boost.multi_index.detail.aax* _Ptr = __Ptr;
    return _Ptr;
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool xoy(std.ir* a, boost.multi_index.detail.aax* _Left, boost.multi_index.detail.aax* _Right)
  {
    unchecked
    {
      // Orders the two nodes by their first 8 bytes read as unsigned, so large values do not sort
      // as negative. The comparator object a is not used.
      return (ulong) *(long*) _Left < (ulong) *(long*) _Right;
    }
  }

  internal static unsafe void xpa(boost.multi_index.detail.aax** _It, boost.multi_index.detail.aax* _UIt)
  {
    *_It = _UIt;
  }

  internal static unsafe void xpb(ulong** _First, ulong** _Last)
  {
  }

  internal static unsafe ulong* xpc(ulong* __Ptr)
  {
    ulong* _Ptr = __Ptr;
    return _Ptr;
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool xpf(std.ir* a, ulong* _Left, ulong* _Right)
  {
    unchecked
    {
      // Unsigned comparison of the pointed-to values. The ordering object a does not take part.
      return (ulong) *(long*) _Left < (ulong) *(long*) _Right;
    }
  }

  internal static unsafe void xph(ulong** _It, ulong* _UIt)
  {
    *_It = _UIt;
  }

  internal static unsafe std.abg* xpk(std.abg* a, std._One_then_variadic_args_t __unnamed000, std.wg* _Val1, eg** b)
  {
    *(eg**) a = *b;
    return a;
  }

  internal static unsafe void xpn(std.iv* _First, std.iv* _Last)
  {
  }

  internal static unsafe std.yg** xpu(std.yg** __Val)
  {
    std.yg** _Val = __Val;
    return _Val;
  }

  internal static unsafe void xpv(std.ali* _, std.yg** _Ptr)
  {
  }

  internal static unsafe void xpw(std.zv* _, std.aek** _Ptr, std.aek** a)
  {
    *_Ptr = *a;
  }

  internal static unsafe void xpy(std.ali* _, std.yg** _Ptr, std.yg** a)
  {
    *_Ptr = *a;
  }

  /// <summary>
  /// Destroys a string record, then frees it only when bit 0 of A_0 is set. With the bit clear, the
  /// memory stays with the caller, for example when it is embedded or in an array. The pointer is
  /// returned either way, so after a free it must not be dereferenced.
  /// </summary>
  internal static unsafe void* xpz(t_StringWithID* a, uint A_0)
  {
    // Runs the string destructor on the start of the record, so the string part is assumed to sit
    // at offset 0.
    ygt((csString*) a);
    if (((int) A_0 & 1) != 0)
      delete((void*) a, 16UL);
    return (void*) a;
  }

  internal static unsafe void xql(std.amh* a)
  {
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool xqv(boost.multi_index.detail.aax* a, boost.multi_index.detail.aax* x)
  {
    unchecked
    {
      // Strict less-than on the first 8-byte field read as unsigned. Equal keys give false both
      // ways, as an ordering predicate requires.
      return (ulong) *(long*) a < (ulong) *(long*) x;
    }
  }

  internal static unsafe std.ali* xrb(std.ali* a)
  {
    return a;
  }
}
