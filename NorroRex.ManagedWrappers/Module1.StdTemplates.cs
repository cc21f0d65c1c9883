/*
 * Supplies low-level helpers that work directly on raw native memory through pointers. Most either
 * return their argument unchanged, swap two pointer slots, do nothing, or compare the first 8
 * bytes of two objects as addresses. Iterator helpers read a node address from offset 0 and return
 * the address 16 bytes past it. Advance helpers move a stored address by an offset times a fixed
 * element size. The allocation helpers pick between @new and wxb by byte count, return null for a
 * zero size, and in xhz and xid raise an overflowing size to ulong.MaxValue. Nothing here keeps
 * state of its own: every effect goes through the memory behind the arguments or through calls to
 * other Module1 routines.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

internal unsafe partial class Module1
{
    /// <summary>
    /// Treats the first 8 bytes at _Left as the stored pointer and reports true only when all of
    /// them are zero. The second argument is never read, so any value, null included, may be
    /// passed. Only those 8 bytes are touched, so an empty holder is fine as long as _Left itself
    /// points at readable memory.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool SmartPointerIsNull(std.ei* _Left, void* __unnamed001)
    {
        return *(long*)_Left == 0L;
    }

    /// <summary>
    /// Reads the pointer held in the first 8 bytes of a and returns it as a csVector pointer, with
    /// no check. A holder whose slot is zero yields null here, so test it with SmartPointerIsNull
    /// before dereferencing the result.
    /// </summary>
    internal static unsafe csVector* SmartPointerGet(std.ei* a)
    {
        return *(csVector**)a;
    }

    /// <summary>
    /// vfn, vfo and vfp each return the std.ex address they receive, with no offset and no read, so
    /// a null argument comes back as null.
    /// </summary>
    internal static unsafe std.ex* vfn(std.ex* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.ex* vfo(std.ex* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.ex* vfp(std.ex* _Ptr)
    {
        return _Ptr;
    }

    /// <summary>
    /// Changes the static type of a to std.wl* and forwards it, with the bounds _First and _Last
    /// and the destination _Dest, to wrx, returning whatever wrx returns. The cast changes only the
    /// type, not the address, and a is not read here.
    /// </summary>
    internal static unsafe std.ex* vft(std.ob* a, std.ex* _First, std.ex* _Last, std.ex* _Dest)
    {
        return wrx(_First, _Last, _Dest, (std.wl*)a);
    }

    /// <summary>
    /// vfu, vfw, vfz, vga and vgb are more pass-throughs, each returning its pointer argument
    /// unchanged for its own element type.
    /// </summary>
    internal static unsafe std.wi* vfu(std.wi* _Val)
    {
        return _Val;
    }

    internal static unsafe std.ox* vfw(std.ox* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Yields false whatever it is given: neither A_0 nor A_1 is read, so even two pointers to the
    /// same std.wp object compare false, and null is accepted. vgf, vgr, vhb, vhm, vhu, vid, vio,
    /// viw, vjh and vjp below behave identically, each for its own pair type.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool vfx(std.wp* A_0, std.wp* A_1)
    {
        return false;
    }

    internal static unsafe std.ox* vfz(std.ox* _Val)
    {
        return _Val;
    }

    internal static unsafe std.ox* vga(std.ox* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.wp* vgb(std.wp* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// vge, vgh and vgi return the std.oy pointer they get, and vgj does the same for std.ws, so
    /// chaining them changes neither the value nor the type beyond the declared signature.
    /// </summary>
    internal static unsafe std.oy* vge(std.oy* _Val)
    {
        return _Val;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool vgf(std.ws* A_0, std.ws* A_1)
    {
        return false;
    }

    internal static unsafe std.oy* vgh(std.oy* _Val)
    {
        return _Val;
    }

    internal static unsafe std.oy* vgi(std.oy* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.ws* vgj(std.ws* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Returns the std.oz pointer unchanged. vsf and xkz further down do exactly the same for
    /// std.oz, so any of the three gives an identical result.
    /// </summary>
    internal static unsafe std.oz* vgm(std.oz* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// From here through vjt the methods come in runs per element type, interleaved with the
    /// always-false comparers. The runs cover std.pb, pc, pd, pe, pf, pg, ph, pj and pk with their
    /// paired std.wv, xd, xh, xk, xn, xq, xt, xw and wy types, plus single methods for std.xb, ey,
    /// ny and pi. Each of them returns the address it receives.
    /// </summary>
    internal static unsafe std.pb* vgq(std.pb* _Val)
    {
        return _Val;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool vgr(std.wv* A_0, std.wv* A_1)
    {
        return false;
    }

    internal static unsafe std.pb* vgt(std.pb* _Val)
    {
        return _Val;
    }

    internal static unsafe std.pb* vgu(std.pb* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.wv* vgv(std.wv* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.xb* vgz(std.xb* _Val)
    {
        return _Val;
    }

    internal static unsafe std.pc* vha(std.pc* _Val)
    {
        return _Val;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool vhb(std.xd* A_0, std.xd* A_1)
    {
        return false;
    }

    internal static unsafe std.pc* vhd(std.pc* _Val)
    {
        return _Val;
    }

    internal static unsafe std.pc* vhe(std.pc* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.xd* vhf(std.xd* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.ey* vhi(std.ey* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.pd* vhl(std.pd* _Val)
    {
        return _Val;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool vhm(std.xh* A_0, std.xh* A_1)
    {
        return false;
    }

    internal static unsafe std.pd* vho(std.pd* _Val)
    {
        return _Val;
    }

    internal static unsafe std.pd* vhp(std.pd* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.xh* vhq(std.xh* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.pe* vht(std.pe* _Val)
    {
        return _Val;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool vhu(std.xk* A_0, std.xk* A_1)
    {
        return false;
    }

    internal static unsafe std.pe* vhw(std.pe* _Val)
    {
        return _Val;
    }

    internal static unsafe std.pe* vhx(std.pe* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.xk* vhy(std.xk* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.pf* vic(std.pf* _Val)
    {
        return _Val;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool vid(std.xn* A_0, std.xn* A_1)
    {
        return false;
    }

    internal static unsafe std.pf* vif(std.pf* _Val)
    {
        return _Val;
    }

    internal static unsafe std.pf* vig(std.pf* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.xn* vih(std.xn* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.ny* vik(std.ny* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.pg* vin(std.pg* _Val)
    {
        return _Val;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool vio(std.xq* A_0, std.xq* A_1)
    {
        return false;
    }

    internal static unsafe std.pg* viq(std.pg* _Val)
    {
        return _Val;
    }

    internal static unsafe std.pg* vir(std.pg* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.xq* vis(std.xq* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.ph* viv(std.ph* _Val)
    {
        return _Val;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool viw(std.xt* A_0, std.xt* A_1)
    {
        return false;
    }

    internal static unsafe std.ph* viy(std.ph* _Val)
    {
        return _Val;
    }

    internal static unsafe std.ph* viz(std.ph* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.xt* vja(std.xt* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.pi* vjd(std.pi* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.pj* vjg(std.pj* _Val)
    {
        return _Val;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool vjh(std.xw* A_0, std.xw* A_1)
    {
        return false;
    }

    internal static unsafe std.pj* vjj(std.pj* _Val)
    {
        return _Val;
    }

    internal static unsafe std.pj* vjk(std.pj* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.xw* vjl(std.xw* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.pk* vjo(std.pk* _Val)
    {
        return _Val;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool vjp(std.wy* A_0, std.wy* A_1)
    {
        return false;
    }

    internal static unsafe std.pk* vjr(std.pk* _Val)
    {
        return _Val;
    }

    internal static unsafe std.pk* vjs(std.pk* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.wy* vjt(std.wy* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// vjw, vjz, vkd, vkh, vkj, vkm and vko return std.fa, pl, yb, nv, es, nu and ns pointers
    /// unchanged. vkd and vpc both serve std.yb and are interchangeable.
    /// </summary>
    internal static unsafe std.fa* vjw(std.fa* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.pl* vjz(std.pl* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.yb* vkd(std.yb* _Val)
    {
        return _Val;
    }

    internal static unsafe std.nv* vkh(std.nv* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.es* vkj(std.es* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.nu* vkm(std.nu* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.ns* vko(std.ns* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// vkq, vks and vkt all return their std.nm pointer as is, and vku does the same for std.zb,
    /// the type that vkw casts std.nm into.
    /// </summary>
    internal static unsafe std.nm* vkq(std.nm* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Forwards a and the apiObjInf range bounds unchanged to wuy. It also passes a
    /// std.forward_iterator_tag local that is declared but never assigned here. Whatever wuy does
    /// with the range is the whole effect, since this wrapper returns nothing.
    /// </summary>
    internal static unsafe void vkr(std.nm* a, apiObjInf* _First, apiObjInf* _Last)
    {
        std.forward_iterator_tag _Tag;
        wuy(a, _First, _Last, _Tag);
    }

    internal static unsafe std.nm* vks(std.nm* _Val)
    {
        return _Val;
    }

    internal static unsafe std.nm* vkt(std.nm* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.zb* vku(std.zb* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Retypes a as std.zb* and hands the apiObjInf source range and destination to wvb, returning
    /// its result. a is not read here, and the cast keeps the same address, so wvb sees the std.nm
    /// object through the std.zb view.
    /// </summary>
    internal static unsafe apiObjInf* vkw(std.nm* a, apiObjInf* _First, apiObjInf* _Last, apiObjInf* _Dest)
    {
        return wvb(_First, _Last, _Dest, (std.zb*)a);
    }

    internal static unsafe std.pv* vkx(std.pv* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Same shape as vkr, for csVector ranges: a and both bounds go unchanged to wvf, along with an
    /// unassigned forward_iterator_tag local.
    /// </summary>
    internal static unsafe void vky(std.pv* a, csVector* _First, csVector* _Last)
    {
        std.forward_iterator_tag _Tag;
        wvf(a, _First, _Last, _Tag);
    }

    internal static unsafe std.pv* vkz(std.pv* _Val)
    {
        return _Val;
    }

    internal static unsafe std.pv* vla(std.pv* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.ze* vlb(std.ze* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Same forwarding as vkw, but for csVector ranges: std.pv is retyped as std.ze* and the call
    /// goes to wvi, whose return value is passed back.
    /// </summary>
    internal static unsafe csVector* vld(std.pv* a, csVector* _First, csVector* _Last, csVector* _Dest)
    {
        return wvi(_First, _Last, _Dest, (std.ze*)a);
    }

    /// <summary>
    /// Compares only the first 8 bytes of each handle, read as 64-bit integers, so two handles are
    /// equal exactly when they hold the same stored pointer. Later bytes are ignored. Both
    /// arguments must point at readable memory even when the stored pointers are zero.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool NodeHandleEquals(boost.multi_index.detail.pw* x, boost.multi_index.detail.pw* y)
    {
        return *(long*)x == *(long*)y;
    }

    /// <summary>
    /// Returns the objMetaData pointer untouched. vqm at the end of the next block does the same.
    /// </summary>
    internal static unsafe objMetaData* vlg(objMetaData* o)
    {
        return o;
    }

    /// <summary>
    /// Same handle-identity comparison as NodeHandleEquals: only the first 8 bytes are compared.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool NodeHandleEquals(boost.multi_index.detail.pz* x, boost.multi_index.detail.pz* y)
    {
        return *(long*)x == *(long*)y;
    }

    /// <summary>
    /// Returns a unchanged. b is never read, so the std.afn argument may be null. vlj, vqr, vqs and
    /// vrs follow the same pattern: they return the first argument and ignore the second.
    /// </summary>
    internal static unsafe boost.ajg* vli(boost.ajg* a, std.afn* b)
    {
        return a;
    }

    internal static unsafe std.zk* vlj(std.zk* a, std.afn* _Al2)
    {
        return a;
    }

    internal static unsafe std.aab* vll(std.aab* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// vlm, vln and vlo hand back the float pointer they receive, with no offset applied.
    /// </summary>
    internal static unsafe float* vlm(float* _Arg)
    {
        return _Arg;
    }

    internal static unsafe float* vln(float* _Arg)
    {
        return _Arg;
    }

    internal static unsafe float* vlo(float* _Ptr)
    {
        return _Ptr;
    }

    /// <summary>
    /// Copies the single float at a into the slot at _Ptr; the std.aag argument is ignored. Neither
    /// pointer is checked: a must be readable and _Ptr writable for one float.
    /// </summary>
    internal static unsafe void vlp(std.aag* __unnamed000, float* _Ptr, float* a)
    {
        *_Ptr = *a;
    }

    internal static unsafe std.aag* vlr(std.aag* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.od* vlt(std.od* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Retypes the std.od object as std.aag* and forwards the float range and destination to wvo,
    /// returning its pointer. Only the type changes, not the address.
    /// </summary>
    internal static unsafe float* vlu(std.od* a, float* _First, float* _Last, float* _Dest)
    {
        return wvo(_First, _Last, _Dest, (std.aag*)a);
    }

    internal static unsafe std.ne* vlw(std.ne* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Forwards a and the int range to wvu with an unassigned forward_iterator_tag local, like vkr
    /// and vky.
    /// </summary>
    internal static unsafe void vlx(std.ne* a, int* _First, int* _Last)
    {
        std.forward_iterator_tag _Tag;
        wvu(a, _First, _Last, _Tag);
    }

    internal static unsafe int* vly(int* _Arg)
    {
        return _Arg;
    }

    internal static unsafe int* vlz(int* _Ptr)
    {
        return _Ptr;
    }

    /// <summary>
    /// Copies one int from a to _Ptr. The std.zh argument is not read, so null is accepted there.
    /// </summary>
    internal static unsafe void vma(std.zh* __unnamed000, int* _Ptr, int* a)
    {
        *_Ptr = *a;
    }

    internal static unsafe std.ne* vmc(std.ne* _Val)
    {
        return _Val;
    }

    internal static unsafe std.ne* vmd(std.ne* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.zh* vme(std.zh* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Retypes std.ne as std.zh* and forwards the int range and destination to wvx, returning its
    /// result. vme returns std.zh pointers unchanged, so the same address passes through either
    /// view.
    /// </summary>
    internal static unsafe int* vmg(std.ne* a, int* _First, int* _Last, int* _Dest)
    {
        return wvx(_First, _Last, _Dest, (std.zh*)a);
    }

    internal static unsafe std.nt* vmh(std.nt* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.mi* vmj(std.mi* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.nq* vml(std.nq* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// vmo returns the sbyte pointer it gets. vmp, vmq and vmr do the same for std.lo, and vms for
    /// std.aaq.
    /// </summary>
    internal static unsafe sbyte* vmo(sbyte* _Ptr)
    {
        return _Ptr;
    }

    internal static unsafe std.lo* vmp(std.lo* _Val)
    {
        return _Val;
    }

    internal static unsafe std.lo* vmq(std.lo* _Val)
    {
        return _Val;
    }

    internal static unsafe std.lo* vmr(std.lo* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.aaq* vms(std.aaq* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Returns the std.rm pointer as given. ReturnRmPtr near the end does the same for
    /// std.RmString.
    /// </summary>
    internal static unsafe std.rm* vmu(std.rm* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Third form of the same 8-byte comparison, here for std.wa handles: equal stored pointers
    /// mean equal handles, and nothing past offset 8 is compared.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool NodeHandleEquals(boost.multi_index.detail.wa* x, boost.multi_index.detail.wa* y)
    {
        return *(long*)x == *(long*)y;
    }

    /// <summary>
    /// vmw and vmx return their SecDrafter_PlateSegmentDB and cDPSPlateSegment pointers unchanged.
    /// </summary>
    internal static unsafe SecDrafter_PlateSegmentDB* vmw(SecDrafter_PlateSegmentDB* _Val)
    {
        return _Val;
    }

    internal static unsafe cDPSPlateSegment* vmx(cDPSPlateSegment* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// vna and vnb accept two std.wp pointers and neither read nor write them. Null or identical
    /// arguments therefore have no effect, and a call can be removed without changing any memory.
    /// </summary>
    internal static unsafe void vna(std.wp* _Left, std.wp* _Right)
    {
    }

    internal static unsafe void vnb(std.wp* _Left, std.wp* _Right)
    {
    }

    /// <summary>
    /// vnc and vnd return the std.abp pointer given.
    /// </summary>
    internal static unsafe std.abp* vnc(std.abp* _Val)
    {
        return _Val;
    }

    internal static unsafe std.abp* vnd(std.abp* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Exchanges the std.abo pointers stored at _Left and _Right through a temporary; the objects
    /// they point to are untouched. If both arguments name the same slot, the value ends where it
    /// began: the slot is written onto itself, then the saved copy is put back. Both slots must be
    /// readable and writable.
    /// </summary>
    internal static unsafe void vne(std.abo** _Left, std.abo** _Right)
    {
        std.abo* _Tmp = *_Left;
        *_Left = *_Right;
        *_Right = _Tmp;
    }

    /// <summary>
    /// Empty pairs for std.ws; like vna and vnb, calling them changes nothing. The same holds for
    /// the std.wv, wy, xd, xh, xk, xn, xq, xt and xw pairs below.
    /// </summary>
    internal static unsafe void vnf(std.ws* _Left, std.ws* _Right)
    {
    }

    internal static unsafe void vng(std.ws* _Left, std.ws* _Right)
    {
    }

    internal static unsafe std.abt* vnh(std.abt* _Val)
    {
        return _Val;
    }

    internal static unsafe std.abt* vni(std.abt* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Same three-step exchange as vne, for std.abr slots. vns, vnu, vob, voe, voj, voq, vot, voy
    /// and vpb repeat it for their own pointer types.
    /// </summary>
    internal static unsafe void vnj(std.abr** _Left, std.abr** _Right)
    {
        std.abr* _Tmp = *_Left;
        *_Left = *_Right;
        *_Right = _Tmp;
    }

    internal static unsafe void vnk(std.wv* _Left, std.wv* _Right)
    {
    }

    internal static unsafe void vnl(std.wv* _Left, std.wv* _Right)
    {
    }

    internal static unsafe void vnm(std.wy* _Left, std.wy* _Right)
    {
    }

    internal static unsafe void vnn(std.wy* _Left, std.wy* _Right)
    {
    }

    internal static unsafe void vno(std.xd* _Left, std.xd* _Right)
    {
    }

    internal static unsafe void vnp(std.xd* _Left, std.xd* _Right)
    {
    }

    /// <summary>
    /// vnq and vnr pass std.abw pointers through unchanged.
    /// </summary>
    internal static unsafe std.abw* vnq(std.abw* _Val)
    {
        return _Val;
    }

    internal static unsafe std.abw* vnr(std.abw* _Val)
    {
        return _Val;
    }

    internal static unsafe void vns(std.abv** _Left, std.abv** _Right)
    {
        std.abv* _Tmp = *_Left;
        *_Left = *_Right;
        *_Right = _Tmp;
    }

    internal static unsafe std.xb* vnt(std.xb* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Swaps two std.xa pointers. The exchange needs the temporary because the first store
    /// overwrites *_Left before *_Right is written.
    /// </summary>
    internal static unsafe void vnu(std.xa** _Left, std.xa** _Right)
    {
        std.xa* _Tmp = *_Left;
        *_Left = *_Right;
        *_Right = _Tmp;
    }

    internal static unsafe void vnv(std.xh* _Left, std.xh* _Right)
    {
    }

    internal static unsafe void vnw(std.xh* _Left, std.xh* _Right)
    {
    }

    internal static unsafe void vnx(std.xk* _Left, std.xk* _Right)
    {
    }

    internal static unsafe void vny(std.xk* _Left, std.xk* _Right)
    {
    }

    /// <summary>
    /// vnz and voa return std.acd pointers unchanged; voc and vod below do the same for std.acg.
    /// </summary>
    internal static unsafe std.acd* vnz(std.acd* _Val)
    {
        return _Val;
    }

    internal static unsafe std.acd* voa(std.acd* _Val)
    {
        return _Val;
    }

    internal static unsafe void vob(std.acc** _Left, std.acc** _Right)
    {
        std.acc* _Tmp = *_Left;
        *_Left = *_Right;
        *_Right = _Tmp;
    }

    internal static unsafe std.acg* voc(std.acg* _Val)
    {
        return _Val;
    }

    internal static unsafe std.acg* vod(std.acg* _Val)
    {
        return _Val;
    }

    internal static unsafe void voe(std.acf** _Left, std.acf** _Right)
    {
        std.acf* _Tmp = *_Left;
        *_Left = *_Right;
        *_Right = _Tmp;
    }

    internal static unsafe void vof(std.xn* _Left, std.xn* _Right)
    {
    }

    internal static unsafe void vog(std.xn* _Left, std.xn* _Right)
    {
    }

    internal static unsafe std.acj* voh(std.acj* _Val)
    {
        return _Val;
    }

    internal static unsafe std.acj* voi(std.acj* _Val)
    {
        return _Val;
    }

    internal static unsafe void voj(std.aci** _Left, std.aci** _Right)
    {
        std.aci* _Tmp = *_Left;
        *_Left = *_Right;
        *_Right = _Tmp;
    }

    internal static unsafe void vok(std.xq* _Left, std.xq* _Right)
    {
    }

    internal static unsafe void vol(std.xq* _Left, std.xq* _Right)
    {
    }

    internal static unsafe void vom(std.xt* _Left, std.xt* _Right)
    {
    }

    internal static unsafe void von(std.xt* _Left, std.xt* _Right)
    {
    }

    internal static unsafe std.acm* voo(std.acm* _Val)
    {
        return _Val;
    }

    internal static unsafe std.acm* vop(std.acm* _Val)
    {
        return _Val;
    }

    internal static unsafe void voq(std.acl** _Left, std.acl** _Right)
    {
        std.acl* _Tmp = *_Left;
        *_Left = *_Right;
        *_Right = _Tmp;
    }

    internal static unsafe std.acp* vor(std.acp* _Val)
    {
        return _Val;
    }

    internal static unsafe std.acp* vos(std.acp* _Val)
    {
        return _Val;
    }

    internal static unsafe void vot(std.aco** _Left, std.aco** _Right)
    {
        std.aco* _Tmp = *_Left;
        *_Left = *_Right;
        *_Right = _Tmp;
    }

    internal static unsafe void vou(std.xw* _Left, std.xw* _Right)
    {
    }

    internal static unsafe void vov(std.xw* _Left, std.xw* _Right)
    {
    }

    internal static unsafe std.acs* vow(std.acs* _Val)
    {
        return _Val;
    }

    internal static unsafe std.acs* vox(std.acs* _Val)
    {
        return _Val;
    }

    internal static unsafe void voy(std.acr** _Left, std.acr** _Right)
    {
        std.acr* _Tmp = *_Left;
        *_Left = *_Right;
        *_Right = _Tmp;
    }

    /// <summary>
    /// voz and vpa pass std.abz pointers through; vpb next swaps the std.aby slots paired with
    /// them.
    /// </summary>
    internal static unsafe std.abz* voz(std.abz* _Val)
    {
        return _Val;
    }

    internal static unsafe std.abz* vpa(std.abz* _Val)
    {
        return _Val;
    }

    internal static unsafe void vpb(std.aby** _Left, std.aby** _Right)
    {
        std.aby* _Tmp = *_Left;
        *_Left = *_Right;
        *_Right = _Tmp;
    }

    internal static unsafe std.yb* vpc(std.yb* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Pass-throughs for std.gi, with vpi for std.yk. The same grouping repeats for std.gk/yo,
    /// gm/ys and go/yw. xfy, xga, xgc and xge later return the same yk, yo, ys and yw pointers
    /// again.
    /// </summary>
    internal static unsafe std.gi* vpe(std.gi* _Val)
    {
        return _Val;
    }

    internal static unsafe std.gi* vpg(std.gi* _Val)
    {
        return _Val;
    }

    internal static unsafe std.gi* vph(std.gi* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.yk* vpi(std.yk* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.gk* vpk(std.gk* _Val)
    {
        return _Val;
    }

    internal static unsafe std.gk* vpm(std.gk* _Val)
    {
        return _Val;
    }

    internal static unsafe std.gk* vpn(std.gk* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.yo* vpo(std.yo* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.gm* vpq(std.gm* _Val)
    {
        return _Val;
    }

    internal static unsafe std.gm* vps(std.gm* _Val)
    {
        return _Val;
    }

    internal static unsafe std.gm* vpt(std.gm* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.ys* vpu(std.ys* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.go* vpw(std.go* _Val)
    {
        return _Val;
    }

    internal static unsafe std.go* vpy(std.go* _Val)
    {
        return _Val;
    }

    internal static unsafe std.go* vpz(std.go* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.yw* vqa(std.yw* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Empty pairs for std.zb, ze and zh. No operand is read, so a null or aliased pair makes no
    /// difference.
    /// </summary>
    internal static unsafe void vqc(std.zb* _Left, std.zb* _Right)
    {
    }

    internal static unsafe void vqd(std.zb* _Left, std.zb* _Right)
    {
    }

    internal static unsafe void vqf(std.ze* _Left, std.ze* _Right)
    {
    }

    internal static unsafe void vqg(std.ze* _Left, std.ze* _Right)
    {
    }

    internal static unsafe void vqi(std.zh* _Left, std.zh* _Right)
    {
    }

    internal static unsafe void vqj(std.zh* _Left, std.zh* _Right)
    {
    }

    /// <summary>
    /// Loads and returns the node pointer held at p. p itself must point at readable memory, but
    /// the loaded pointer is not checked and may be null. vqo does the same for aax slots.
    /// </summary>
    internal static unsafe boost.multi_index.detail.zi* vql(boost.multi_index.detail.zi** p)
    {
        return *p;
    }

    internal static unsafe objMetaData* vqm(objMetaData* o)
    {
        return o;
    }

    internal static unsafe boost.multi_index.detail.aax* vqo(boost.multi_index.detail.aax** p)
    {
        return *p;
    }

    /// <summary>
    /// Does nothing with either argument; the objMetaData pointer is neither read nor released
    /// here.
    /// </summary>
    internal static unsafe void vqq(std.afn* __unnamed000, objMetaData* _Ptr)
    {
    }

    internal static unsafe std.afn* vqr(std.afn* a, std.zk* _Al2)
    {
        return a;
    }

    internal static unsafe std.aei* vqs(std.aei* a, std.zh* _Al2)
    {
        return a;
    }

    /// <summary>
    /// Writes only the float at _Val2 into the first 4 bytes of a and returns a. The tag, _Val1, b
    /// and _Args1 are not read. Any other bytes of a keep their previous contents. Since CastToAfz
    /// and CastAfzToFloatPtr keep the same address, CastAfzToFloatPtr(CastToAfz(a)) then points at
    /// this float.
    /// </summary>
    internal static unsafe std.afy* vqt(std.afy* a, std._One_then_variadic_args_t __unnamed000, std.gd* _Val1, std._One_then_variadic_args_t* b, std.gc* _Args1, float* _Val2)
    {
        *(float*)a = *_Val2;
        return a;
    }

    /// <summary>
    /// vqv, vqx and vqy return the std.gs pointer unchanged. vqz, vrc and vre do the same for
    /// std.aad, std.gu and char pointers.
    /// </summary>
    internal static unsafe std.gs* vqv(std.gs* _Val)
    {
        return _Val;
    }

    internal static unsafe std.gs* vqx(std.gs* _Val)
    {
        return _Val;
    }

    internal static unsafe std.gs* vqy(std.gs* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.aad* vqz(std.aad* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.gu* vrc(std.gu* _Val)
    {
        return _Val;
    }

    internal static unsafe char* vre(char* _Ptr)
    {
        return _Ptr;
    }

    /// <summary>
    /// Empty std.aaq pairs: neither slot is touched.
    /// </summary>
    internal static unsafe void vrg(std.aaq* _Left, std.aaq* _Right)
    {
    }

    internal static unsafe void vrh(std.aaq* _Left, std.aaq* _Right)
    {
    }

    /// <summary>
    /// vrj and vrl pass char** and sbyte** through. vrk and vrm take a slot pointer and leave it as
    /// it is.
    /// </summary>
    internal static unsafe char** vrj(char** _Val)
    {
        return _Val;
    }

    internal static unsafe void vrk(std.aan* __unnamed000, char** _Ptr)
    {
    }

    internal static unsafe sbyte** vrl(sbyte** _Val)
    {
        return _Val;
    }

    internal static unsafe void vrm(std.aaq* __unnamed000, sbyte** _Ptr)
    {
    }

    /// <summary>
    /// Returns the std.vy pointer given.
    /// </summary>
    internal static unsafe std.vy* vrn(std.vy* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Copies 8 bytes from a to _Ptr, so _Ptr ends up holding the same sbyte pointer that a holds.
    /// The std.aaq argument is ignored.
    /// </summary>
    internal static unsafe void vrp(std.aaq* __unnamed000, sbyte** _Ptr, sbyte** a)
    {
        *(long*)_Ptr = *(long*)a;
    }

    internal static unsafe void* vrq(ulong _Bytes)
    {
        if (_Bytes >= 0x1000uL)
        {
            return wxb(_Bytes);
        }
        if (_Bytes != 0uL)
        {
            return @new(_Bytes);
        }
        return null;
    }

    /// <summary>
    /// Returns a; the std.zk argument is not read.
    /// </summary>
    internal static unsafe std.afb* vrs(std.afb* a, std.zk* _Al2)
    {
        return a;
    }

    /// <summary>
    /// Releases _Ptr through delete with a size of 240 bytes. The std.afe argument is not read.
    /// Each delete helper below passes its own fixed size and likewise ignores its first argument.
    /// </summary>
    internal static unsafe void vrt(std.afe* _Al, std.wh* _Ptr)
    {
        delete(_Ptr, 240ul);
    }

    /// <summary>
    /// Turns an element count into a byte count of 16 per element, saturating instead of wrapping.
    /// A count of 4 gives 64. Any count above 1152921504606846975 would wrap when multiplied by 16:
    /// for example 1152921504606846976 times 16 wraps to 0. Such counts return ulong.MaxValue
    /// instead, so a caller never sees a small size for a huge request.
    /// </summary>
    internal static ulong vrw(ulong _Count)
    {
        ulong num = _Count * 0x10uL;
        ulong num2;
        // The product is computed before this test, but for an over-large count the wrapped value
        // is simply dropped in favour of ulong.MaxValue.
        if (1152921504606846975uL < _Count)
        {
            num2 = ulong.MaxValue;
        }
        else
        {
            num2 = num;
        }
        num = num2;
        return num;
    }

    /// <summary>
    /// Swaps two cSecDraftHandler pointers. Only the slots change; neither handler is touched.
    /// </summary>
    internal static unsafe void vrx(cSecDraftHandler** _Left, cSecDraftHandler** _Right)
    {
        cSecDraftHandler* _Tmp = *_Left;
        *_Left = *_Right;
        *_Right = _Tmp;
    }

    /// <summary>
    /// Exchanges two std._Ref_count_base pointers without touching any count. Ownership moves with
    /// the pointer, and no count changes during the swap.
    /// </summary>
    internal static unsafe void vry(std._Ref_count_base** _Left, std._Ref_count_base** _Right)
    {
        std._Ref_count_base* _Tmp = *_Left;
        *_Left = *_Right;
        *_Right = _Tmp;
    }

    /// <summary>
    /// Releases _Ptr with a 32-byte size. vsd, vsi, vsm, vta, vte, vtj, vts, vtx and xba pass the
    /// same 32 for their own types.
    /// </summary>
    internal static unsafe void vrz(std.wp* _Al, std.abo* _Ptr)
    {
        delete(_Ptr, 32ul);
    }

    /// <summary>
    /// vsb and vsk return std.ajl and std.ajm pointers unchanged; vso, vtc, vtg, vtl and vtu do the
    /// same for std.fa, ez, ny, pi and ajn.
    /// </summary>
    internal static unsafe std.ajl* vsb(std.ajl* _Val)
    {
        return _Val;
    }

    internal static unsafe void vsd(std.ws* _Al, std.abr* _Ptr)
    {
        delete(_Ptr, 32ul);
    }

    internal static unsafe std.oz* vsf(std.oz* _Val)
    {
        return _Val;
    }

    internal static unsafe void vsh(t_DBSecDraft_Design_Stiffener** _Left, t_DBSecDraft_Design_Stiffener** _Right)
    {
        t_DBSecDraft_Design_Stiffener* _Tmp = *_Left;
        *_Left = *_Right;
        *_Right = _Tmp;
    }

    internal static unsafe void vsi(std.wv* _Al, std.abv* _Ptr)
    {
        delete(_Ptr, 32ul);
    }

    internal static unsafe std.ajm* vsk(std.ajm* _Val)
    {
        return _Val;
    }

    internal static unsafe void vsm(std.wy* _Al, std.aby* _Ptr)
    {
        delete(_Ptr, 32ul);
    }

    internal static unsafe std.fa* vso(std.fa* _Val)
    {
        return _Val;
    }

    internal static unsafe void vsq(t_GeometryCheck** _Left, t_GeometryCheck** _Right)
    {
        t_GeometryCheck* _Tmp = *_Left;
        *_Left = *_Right;
        *_Right = _Tmp;
    }

    /// <summary>
    /// Releases a std.xa node with a 192-byte size; the std.xd argument is not read.
    /// </summary>
    internal static unsafe void vss(std.xd* _Al, std.xa* _Ptr)
    {
        delete(_Ptr, 192ul);
    }

    /// <summary>
    /// Releases a std.acc node with a 72-byte size; the std.xh argument is not read.
    /// </summary>
    internal static unsafe void vsv(std.xh* _Al, std.acc* _Ptr)
    {
        delete(_Ptr, 72ul);
    }

    internal static unsafe t_DBSecDraft_Hot_Rolled_Neck* vsx(t_DBSecDraft_Hot_Rolled_Neck* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Passes the Hot_Rolled_Neck pointer to tfb with a zero flag. The std.xh argument is not read,
    /// so this depends only on _Ptr.
    /// </summary>
    internal static unsafe void vsy(std.xh* __unnamed000, t_DBSecDraft_Hot_Rolled_Neck* _Ptr)
    {
        tfb(_Ptr, 0u);
    }

    internal static unsafe void vsz(Edge_Stiffener** _Left, Edge_Stiffener** _Right)
    {
        Edge_Stiffener* _Tmp = *_Left;
        *_Left = *_Right;
        *_Right = _Tmp;
    }

    internal static unsafe void vta(std.xk* _Al, std.acf* _Ptr)
    {
        delete(_Ptr, 32ul);
    }

    internal static unsafe std.ez* vtc(std.ez* _Val)
    {
        return _Val;
    }

    internal static unsafe void vte(std.xn* _Al, std.aci* _Ptr)
    {
        delete(_Ptr, 32ul);
    }

    internal static unsafe std.ny* vtg(std.ny* _Val)
    {
        return _Val;
    }

    internal static unsafe void vti(SecDrafterPlateSegment** _Left, SecDrafterPlateSegment** _Right)
    {
        SecDrafterPlateSegment* _Tmp = *_Left;
        *_Left = *_Right;
        *_Right = _Tmp;
    }

    internal static unsafe void vtj(std.xq* _Al, std.acl* _Ptr)
    {
        delete(_Ptr, 32ul);
    }

    internal static unsafe std.pi* vtl(std.pi* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Releases a std.aco node with a 128-byte size; the std.xt argument is ignored.
    /// </summary>
    internal static unsafe void vtn(std.xt* _Al, std.aco* _Ptr)
    {
        delete(_Ptr, 128ul);
    }

    internal static unsafe EPS_PlateSegment* vtp(EPS_PlateSegment* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Hands _Ptr to suu; the std.xt argument is ignored, so any allocator value gives the same
    /// result.
    /// </summary>
    internal static unsafe void vtq(std.xt* __unnamed000, EPS_PlateSegment* _Ptr)
    {
        suu(_Ptr);
    }

    /// <summary>
    /// Swaps two EPS_PlateSegment pointer slots through a temporary. vsh, vsq, vsz, vti, vtw and
    /// vtz do the same for their own pointer types.
    /// </summary>
    internal static unsafe void vtr(EPS_PlateSegment** _Left, EPS_PlateSegment** _Right)
    {
        EPS_PlateSegment* _Tmp = *_Left;
        *_Left = *_Right;
        *_Right = _Tmp;
    }

    internal static unsafe void vts(std.xw* _Al, std.acr* _Ptr)
    {
        delete(_Ptr, 32ul);
    }

    internal static unsafe std.ajn* vtu(std.ajn* _Val)
    {
        return _Val;
    }

    internal static unsafe void vtw(csEdge** _Left, csEdge** _Right)
    {
        csEdge* _Tmp = *_Left;
        *_Left = *_Right;
        *_Right = _Tmp;
    }

    internal static unsafe void vtx(std.yd* _Al, std.ya* _Ptr)
    {
        delete(_Ptr, 32ul);
    }

    internal static unsafe void vtz(std.pu** _Left, std.pu** _Right)
    {
        std.pu* _Tmp = *_Left;
        *_Left = *_Right;
        *_Right = _Tmp;
    }

    /// <summary>
    /// Accepts an int range, an allocator and a tag, and does nothing with any of them.
    /// </summary>
    internal static unsafe void wzc(int* A_0, int* A_1, std.zh* A_2, std.fj A_3)
    {
    }

    /// <summary>
    /// Copies the argument into a local and returns it, which equals returning it directly. The
    /// same holds for wze through xaa, which differ only in pointer type.
    /// </summary>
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

    /// <summary>
    /// Reads and returns the aax pointer at p; the boost.mpl tag is ignored, so vyt and vqo give
    /// the same result for the same p. xac does likewise for aea slots.
    /// </summary>
    internal static unsafe boost.multi_index.detail.aax* vyt(boost.multi_index.detail.aax** p, boost.mpl.it __unnamed001)
    {
        return *p;
    }

    internal static unsafe boost.multi_index.detail.aea* xac(boost.multi_index.detail.aea** p, boost.mpl.iq __unnamed001)
    {
        return *p;
    }

    /// <summary>
    /// Returns the std.iz pointer unchanged.
    /// </summary>
    internal static unsafe std.iz* xad(std.iz* __Ptr)
    {
        std.iz* _Ptr = __Ptr;
        return _Ptr;
    }

    /// <summary>
    /// Returns _Src; the long argument is ignored, so no offset is applied whatever value is
    /// passed. xkq, xnb, xni, xnn and xnv behave the same way for their types.
    /// </summary>
    internal static unsafe std.iz* xae(std.iz* __Src, long __unnamed001)
    {
        std.iz* _Src = __Src;
        return _Src;
    }

    /// <summary>
    /// Returns a; A_0 is not read.
    /// </summary>
    internal static unsafe std._Unused_parameter* xah(std._Unused_parameter* a, std.fj* A_0)
    {
        return a;
    }

    /// <summary>
    /// Stores _UIt into the iterator slot _It, overwriting its previous value. xkt, xne, xnl, xnq,
    /// xny, xpa and xph do the same for other pointer types.
    /// </summary>
    internal static unsafe void xai(std.iz** _It, std.iz* _UIt)
    {
        *_It = _UIt;
    }

    /// <summary>
    /// xaj, xal, xan, xap and xar are pass-throughs for std.fb, wg, ew, ev and oa pointers.
    /// </summary>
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

    /// <summary>
    /// Puts _Ptr into the first 8 bytes of a and returns a; _Dt is not read or stored. Bytes after
    /// offset 8 are untouched.
    /// </summary>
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

    /// <summary>
    /// Copies the 8-byte node address from _It into a and returns a. After this, xgk(a) and
    /// GetValuePtr16(_It) yield the same int address, because both add 16 to that stored value.
    /// </summary>
    internal static unsafe std.iz* xaw(std.iz* a, std.iv* _It)
    {
        *(long*) a = *(long*) _It;
        return a;
    }

    /// <summary>
    /// xaz and xbb pass std.aft and std.pr pointers through.
    /// </summary>
    internal static unsafe std.aft* xaz(std.aft* __Val)
    {
        std.aft* _Val = __Val;
        return _Val;
    }

    /// <summary>
    /// Releases a std.yg block with a 32-byte size, matching the 32 bytes per element that xid
    /// multiplies by.
    /// </summary>
    internal static unsafe void xba(std.ali* _Al, std.yg* _Ptr)
    {
        delete((void*) _Ptr, 32UL);
    }

    internal static unsafe std.pr* xbb(std.pr* __Val)
    {
        std.pr* _Val = __Val;
        return _Val;
    }

    /// <summary>
    /// xbu, xbw, xby, xca, xcc, xce and xcn each take one pointer and do nothing with it.
    /// </summary>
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

    /// <summary>
    /// Compares the node addresses held in the first 8 bytes of both iterators; the nodes
    /// themselves are not read. Two iterators at different nodes therefore differ even if the nodes
    /// hold equal values. The overloads for hu, hw, ip, fm, hz, ib, ie, ih, ij, il and iz work the
    /// same way.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IteratorNotEquals(std.hs* a, std.hs* _Right)
    {
        return *(long*) a != *(long*) _Right;
    }

    /// <summary>
    /// Gets the element for an iterator by reading the node address at offset 0 and adding 16. A
    /// node at 4096 gives 4112. Nothing is checked: an iterator holding zero gives 16, which must
    /// not be dereferenced. xdo, xdu, xdy, xec, xej, xen, xev, xfb, xff and xfn use the same offset
    /// for their own element types.
    /// </summary>
    internal static unsafe std.ajl* xdi(std.hs* a)
    {
        return (std.ajl*) (*(long*) a + 16L);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IteratorNotEquals(std.hu* a, std.hu* _Right)
    {
        return *(long*) a != *(long*) _Right;
    }

    internal static unsafe std.oz* xdo(std.hu* a)
    {
        return (std.oz*) (*(long*) a + 16L);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IteratorNotEquals(std.hw* a, std.hw* _Right)
    {
        return *(long*) a != *(long*) _Right;
    }

    internal static unsafe std.ajm* xdu(std.hw* a)
    {
        return (std.ajm*) (*(long*) a + 16L);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IteratorNotEquals(std.ip* a, std.ip* _Right)
    {
        return *(long*) a != *(long*) _Right;
    }

    internal static unsafe std.fa* xdy(std.ip* a)
    {
        return (std.fa*) (*(long*) a + 16L);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IteratorNotEquals(std.fm* a, std.fm* _Right)
    {
        return *(long*) a != *(long*) _Right;
    }

    internal static unsafe SecDrafter_PlateSegmentDB* xec(std.fm* a)
    {
        return (SecDrafter_PlateSegmentDB*) (*(long*) a + 16L);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IteratorNotEquals(std.hz* a, std.hz* _Right)
    {
        return *(long*) a != *(long*) _Right;
    }

    internal static unsafe t_DBSecDraft_Hot_Rolled_Neck* xej(std.hz* a)
    {
        return (t_DBSecDraft_Hot_Rolled_Neck*) (*(long*) a + 16L);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IteratorNotEquals(std.ib* a, std.ib* _Right)
    {
        return *(long*) a != *(long*) _Right;
    }

    internal static unsafe std.ez* xen(std.ib* a)
    {
        return (std.ez*) (*(long*) a + 16L);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IteratorNotEquals(std.ie* a, std.ie* _Right)
    {
        return *(long*) a != *(long*) _Right;
    }

    internal static unsafe std.ny* xev(std.ie* a)
    {
        return (std.ny*) (*(long*) a + 16L);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IteratorNotEquals(std.ih* a, std.ih* _Right)
    {
        return *(long*) a != *(long*) _Right;
    }

    internal static unsafe std.pi* xfb(std.ih* a)
    {
        return (std.pi*) (*(long*) a + 16L);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IteratorNotEquals(std.ij* a, std.ij* _Right)
    {
        return *(long*) a != *(long*) _Right;
    }

    internal static unsafe EPS_PlateSegment* xff(std.ij* a)
    {
        return (EPS_PlateSegment*) (*(long*) a + 16L);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IteratorNotEquals(std.il* a, std.il* _Right)
    {
        return *(long*) a != *(long*) _Right;
    }

    internal static unsafe std.ajn* xfn(std.il* a)
    {
        return (std.ajn*) (*(long*) a + 16L);
    }

    /// <summary>
    /// Pass-through for std.yk, matching vpi; xga, xgc and xge match vpo, vpu and vqa.
    /// </summary>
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
    internal static unsafe bool IteratorNotEquals(std.iz* a, std.iz* _Right)
    {
        return *(long*) a != *(long*) _Right;
    }

    /// <summary>
    /// Same 16-byte step as xdi, but typed as an int pointer.
    /// </summary>
    internal static unsafe int* xgk(std.iz* a)
    {
        return (int*) (*(long*) a + 16L);
    }

    /// <summary>
    /// Copies in the opposite direction to xaw: the 8 bytes of a go into b, and b is returned, not
    /// a.
    /// </summary>
    internal static unsafe std.iz* xgl(std.iv* a, std.iz* b)
    {
        *(long*) b = *(long*) a;
        return b;
    }

    /// <summary>
    /// Calls xhn with a count of zero and a null pointer and returns its result; xib does the same
    /// through xic.
    /// </summary>
    internal static unsafe std.aek* xgm(std.zw* a)
    {
        return xhn(a, 0UL, null);
    }

    /// <summary>
    /// Replaces the first 8 bytes of a with the pointer ura returns for a, so a's own first slot is
    /// overwritten by a value derived from a.
    /// </summary>
    internal static unsafe void xgn(std.aak* a)
    {
        *(long*) a = (long) ura(a);
    }

    internal static unsafe void xgp(std.alr* a)
    {
    }

    /// <summary>
    /// Both arguments must point at readable 8-byte slots. Two iterators whose stored address is
    /// zero compare equal.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IteratorEquals(std.hs* a, std.hs* _Right)
    {
        // Iterator equality, the exact complement of IteratorNotEquals, comparing the stored node addresses only.
        return *(long*) a == *(long*) _Right;
    }

    /// <summary>
    /// Returns a fixed bound and never reads a, so the result does not depend on the container. It
    /// is the same constant xid uses as its overflow threshold. The overloads for oy, pb, pe, pf,
    /// pg, pj, pk, wp, ws, wv, wy, xk, xn, xq and xw return this same value.
    /// </summary>
    internal static unsafe ulong MaxSize(std.ox* a)
    {
        return 576460752303423487UL;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IteratorEquals(std.hu* a, std.hu* _Right)
    {
        return *(long*) a == *(long*) _Right;
    }

    internal static unsafe ulong MaxSize(std.oy* a)
    {
        return 576460752303423487UL;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IteratorEquals(std.hw* a, std.hw* _Right)
    {
        return *(long*) a == *(long*) _Right;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IteratorEquals(std.ip* a, std.ip* _Right)
    {
        return *(long*) a == *(long*) _Right;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IteratorEquals(std.fm* a, std.fm* _Right)
    {
        return *(long*) a == *(long*) _Right;
    }

    internal static unsafe ulong MaxSize(std.pb* a)
    {
        return 576460752303423487UL;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IteratorEquals(std.hz* a, std.hz* _Right)
    {
        return *(long*) a == *(long*) _Right;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IteratorEquals(std.ib* a, std.ib* _Right)
    {
        return *(long*) a == *(long*) _Right;
    }

    /// <summary>
    /// Returns a smaller fixed bound than the std.ox overload; the std.xh overload returns the same
    /// number. The argument is not read.
    /// </summary>
    internal static unsafe ulong MaxSize(std.pd* a)
    {
        return 256204778801521550UL;
    }

    internal static unsafe ulong MaxSize(std.pe* a)
    {
        return 576460752303423487UL;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IteratorEquals(std.ie* a, std.ie* _Right)
    {
        return *(long*) a == *(long*) _Right;
    }

    internal static unsafe ulong MaxSize(std.pf* a)
    {
        return 576460752303423487UL;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IteratorEquals(std.ih* a, std.ih* _Right)
    {
        return *(long*) a == *(long*) _Right;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IteratorEquals(std.ij* a, std.ij* _Right)
    {
        return *(long*) a == *(long*) _Right;
    }

    internal static unsafe ulong MaxSize(std.pg* a)
    {
        return 576460752303423487UL;
    }

    /// <summary>
    /// Smallest of the three bounds in this block, shared with the std.xt overload; neither reads
    /// its argument.
    /// </summary>
    internal static unsafe ulong MaxSize(std.ph* a)
    {
        return 144115188075855871UL;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IteratorEquals(std.il* a, std.il* _Right)
    {
        return *(long*) a == *(long*) _Right;
    }

    internal static unsafe ulong MaxSize(std.pj* a)
    {
        return 576460752303423487UL;
    }

    internal static unsafe ulong MaxSize(std.pk* a)
    {
        return 576460752303423487UL;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IteratorEquals(std.iz* a, std.iz* _Right)
    {
        return *(long*) a == *(long*) _Right;
    }

    internal static unsafe ulong MaxSize(std.wp* A_0)
    {
        return 576460752303423487UL;
    }

    internal static unsafe ulong MaxSize(std.ws* A_0)
    {
        return 576460752303423487UL;
    }

    internal static unsafe ulong MaxSize(std.wv* A_0)
    {
        return 576460752303423487UL;
    }

    internal static unsafe ulong MaxSize(std.wy* A_0)
    {
        return 576460752303423487UL;
    }

    internal static unsafe ulong MaxSize(std.xh* A_0)
    {
        return 256204778801521550UL;
    }

    internal static unsafe ulong MaxSize(std.xk* A_0)
    {
        return 576460752303423487UL;
    }

    internal static unsafe ulong MaxSize(std.xn* A_0)
    {
        return 576460752303423487UL;
    }

    internal static unsafe ulong MaxSize(std.xq* A_0)
    {
        return 576460752303423487UL;
    }

    internal static unsafe ulong MaxSize(std.xt* A_0)
    {
        return 144115188075855871UL;
    }

    internal static unsafe ulong MaxSize(std.xw* A_0)
    {
        return 576460752303423487UL;
    }

    internal static unsafe std.aek* xhz(std.zv* a, ulong _Count)
    {
        ulong size = _Count * 24UL;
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
        ulong size = _Count * 32UL;
        if (576460752303423487UL < _Count)
            size = ulong.MaxValue;
        else if (size < 4096UL)
            return (std.yg*) (size == 0UL ? null : @new(size));
        return (std.yg*) wxb(size);
    }

    /// <summary>
    /// Stores newValue as an 8-byte pointer into whatever slot xsb returns for key, so xsb must
    /// return a writable address for that key.
    /// </summary>
    internal static unsafe void xil(aiq* a, int key, byte* newValue)
    {
        *(long*) xsb(a, key) = (long) newValue;
    }

    internal static unsafe std.iz* xit(std.iz* __Arg)
    {
        std.iz* _Arg = __Arg;
        return _Arg;
    }

    /// <summary>
    /// xiu through xji each exchange two pointer slots of one type through a temporary; the
    /// pointed-to objects are never touched.
    /// </summary>
    internal static unsafe void xiu(csString** _Left, csString** _Right)
    {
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

    /// <summary>
    /// The Gdiplus.Font and csMapStringToString swaps work one level further out: they exchange
    /// pointers to pointers, not the objects themselves.
    /// </summary>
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

    /// <summary>
    /// xjj to xkc are pass-throughs mirroring wze to wzx, plus single ones for std.ym, yq, yu and
    /// yz.
    /// </summary>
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

    /// <summary>
    /// xkd, xkg, xkj, xkk, xkl and xkm take an owner and a pointer and do nothing; the pointer is
    /// neither read nor released.
    /// </summary>
    internal static unsafe void xkd(std.nv* _This, std.pu* _Ptr)
    {
    }

    internal static unsafe void xkg(std.ex* _This, cColdFormedStiffener* _Ptr)
    {
    }

    /// <summary>
    /// Stores _Ptr at offset 0 of a and returns a, like xam without the extra argument.
    /// </summary>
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

    /// <summary>
    /// Returns the std.ex pointer given.
    /// </summary>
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

    /// <summary>
    /// These range methods, from xky to xmx, take _First and _Last and do nothing, so no element in
    /// the range is visited or destroyed.
    /// </summary>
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

    /// <summary>
    /// Passes _Ptr and a to suz; the std.xd argument is not read.
    /// </summary>
    internal static unsafe void xlj(std.xd* _, SecDrafter_PlateSegmentDB* _Ptr, SecDrafter_PlateSegmentDB* a)
    {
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

    /// <summary>
    /// Passes the two Hot_Rolled_Neck pointers to ssw; the std.xh argument is ignored.
    /// </summary>
    internal static unsafe void xln(std.xh* _, t_DBSecDraft_Hot_Rolled_Neck* _Ptr, t_DBSecDraft_Hot_Rolled_Neck* a)
    {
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

    /// <summary>
    /// Passes the two EPS_PlateSegment pointers to sus, ignoring the std.xt argument.
    /// </summary>
    internal static unsafe void xmh(std.xt* _, EPS_PlateSegment* _Ptr, EPS_PlateSegment* a)
    {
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

    /// <summary>
    /// Returns _Src; the long argument is discarded.
    /// </summary>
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

    /// <summary>
    /// Retypes a as std.yl* and calls xts with _Val, returning its node. The copy tag and std.hj
    /// arguments are ignored. xob, xod and xof do the same through xtt, xtu and xtv.
    /// </summary>
    internal static unsafe std.ada* xnz(std.gi* a, std.ajt* _Val, std.gi._Copy_tag __unnamed001, std.hj __unnamed002)
    {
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

    /// <summary>
    /// Returns a copy of the std.ir value passed in.
    /// </summary>
    internal static std.ir xoj(std.ir __Val)
    {
        std.ir _Val = __Val;
        return _Val;
    }

    /// <summary>
    /// Forwards to xua through the std.aae view of a; xon below does the same through xub with
    /// std.aak.
    /// </summary>
    internal static unsafe std.aaa* xol(std.gs* a, std.rm* _Val, std.gs._Copy_tag __unnamed001, std.hj __unnamed002)
    {
        return xua((std.aae*) a, _Val);
    }

    internal static unsafe std.aet* xon(std.gu* a, std.ajx* _Val, std.gu._Copy_tag __unnamed001, std.hj __unnamed002)
    {
        return xub((std.aak*) a, _Val);
    }

    /// <summary>
    /// xoo, xor, xoi, xov and xpc pass their pointers through; xoh, xou and xpb take a range and do
    /// nothing.
    /// </summary>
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

    /// <summary>
    /// Orders two aax entries by the 8-byte values at their starts, compared as unsigned. A value
    /// with the top bit set therefore ranks above 1, though a signed comparison would rank it
    /// below. The std.ir argument is unused.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool xoy(std.ir* a, boost.multi_index.detail.aax* _Left, boost.multi_index.detail.aax* _Right)
    {
        unchecked
        {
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

    /// <summary>
    /// Same unsigned comparison for ulong slots: for example 5 against 9 gives true, and 9 against
    /// 5 gives false. Equal values give false.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool xpf(std.ir* a, ulong* _Left, ulong* _Right)
    {
        unchecked
        {
            return (ulong) *(long*) _Left < (ulong) *(long*) _Right;
        }
    }

    internal static unsafe void xph(ulong** _It, ulong* _UIt)
    {
        *_It = _UIt;
    }

    /// <summary>
    /// Copies the eg pointer held at b into the first 8 bytes of a; the tag and _Val1 are ignored.
    /// </summary>
    internal static unsafe std.abg* xpk(std.abg* a, std._One_then_variadic_args_t __unnamed000, std.wg* _Val1, eg** b)
    {
        *(eg**) a = *b;
        return a;
    }

    internal static unsafe void xpn(std.iv* _First, std.iv* _Last)
    {
    }

    /// <summary>
    /// xpu returns the std.yg** unchanged; xpv takes a slot and does nothing.
    /// </summary>
    internal static unsafe std.yg** xpu(std.yg** __Val)
    {
        std.yg** _Val = __Val;
        return _Val;
    }

    internal static unsafe void xpv(std.ali* _, std.yg** _Ptr)
    {
    }

    /// <summary>
    /// xpw and xpy copy one pointer from a into _Ptr, ignoring the first argument.
    /// </summary>
    internal static unsafe void xpw(std.zv* _, std.aek** _Ptr, std.aek** a)
    {
        *_Ptr = *a;
    }

    internal static unsafe void xpy(std.ali* _, std.yg** _Ptr, std.yg** a)
    {
        *_Ptr = *a;
    }

    /// <summary>
    /// Runs NativeStringDestroy on a viewed as a csString, then frees the 16-byte block only if bit
    /// 0 of A_0 is set. A flag of 1 or 3 frees it; 0 or 2 only destroys. The same address is
    /// returned in both cases.
    /// </summary>
    internal static unsafe void* xpz(t_StringWithID* a, uint A_0)
    {
        NativeStringDestroy((csString*) a);
        if (((int) A_0 & 1) != 0)
            delete((void*) a, 16UL);
        return (void*) a;
    }

    internal static unsafe void xql(std.amh* a)
    {
    }

    /// <summary>
    /// Unsigned comparison of the first 8 bytes of a against those of x, as in xoy but with no
    /// std.ir argument.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool xqv(boost.multi_index.detail.aax* a, boost.multi_index.detail.aax* x)
    {
        unchecked
        {
            return (ulong) *(long*) a < (ulong) *(long*) x;
        }
    }

    internal static unsafe std.ali* xrb(std.ali* a)
    {
        return a;
    }

    /// <summary>
    /// Writes key into the first 4 bytes of a and returns a; later bytes keep their contents. The
    /// nh, ait, ain and aiq key writers, and the csPair ones, do the same.
    /// </summary>
    internal static global::nf.csAssoc* WriteAssocKey(global::nf.csAssoc* a, int key)
    {
        *(int*)a = key;
        return a;
    }

    /// <summary>
    /// Combines hash with the 8 bytes at a by passing both to xru, hash first.
    /// </summary>
    internal static ulong CombineNodeHash(global::boost.multi_index.detail.aav* a, ulong hash)
    {return xru(hash, (ulong)(*(long*)a));}

    /// <summary>
    /// Delegates the comparison to ycy; the std.alm argument is not read.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool UuidsEqual(global::std.alm* a, global::boost.uuids.uuid* _Left, global::boost.uuids.uuid* _Right)

    {
        {
            return ycy(_Left, _Right);
        }
    }

    /// <summary>
    /// Returns qka's hash of the uuid; the boost.all argument is not read.
    /// </summary>
    internal static ulong UuidHash(global::boost.all* a, global::boost.uuids.uuid* val)
    {return qka(val);}

    internal static global::nh.csAssoc* WriteNhAssocKey(global::nh.csAssoc* a, int key)
    {
        *(int*)a = key;
        return a;
    }

    /// <summary>
    /// Orders two hashed-index node pointers by address, compared as unsigned, never by node
    /// contents. An address of 4096 sorts before 8192.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool LessThanNodePtr(global::std.amk* a, global::boost.multi_index.detail.HashedIndexNode** _Left, global::boost.multi_index.detail.HashedIndexNode** _Right)

    {
        {
            return (byte)((ulong)(*(long*)_Left) < (ulong)(*(long*)_Right)? 1: 0) != 0;
        }
    }

    internal static global::nf.csPair* WritePairKey(global::nf.csPair* a, int keyval)
    {
        *(int*)a = keyval;
        return a;
    }

    /// <summary>
    /// Returns the address 16 bytes past the node address stored at a, typed as int. GetValuePtr16
    /// does the same for std.iv.
    /// </summary>
    internal static int* GetNodeValuePtr(global::std.aml* a)
    {
        return (int*)(*(long*)a + 16L);
    }

    internal static global::nh.csPair* WriteNhPairKey(global::nh.csPair* a, int keyval)
    {
        *(int*)a = keyval;
        return a;
    }

    internal static int* GetValuePtr16(global::std.iv* a)
    {
        return (int*)(*(long*)a + 16L);
    }

    /// <summary>
    /// Stores only _Pnode at offset 0; _Plist is not stored, and bytes past offset 8 are left
    /// untouched.
    /// </summary>
    internal static global::std.aml* SetNodeAndList(global::std.aml* a, global::std.AekNode* _Pnode, global::std.AftIterator* _Plist)
    {(*(global::std.AekNode**)a)=_Pnode;return a;}

    /// <summary>
    /// Returns the IzItem pointer given; ReturnIzPtrA and ReturnIzPtrB are the same.
    /// </summary>
    internal static global::std.IzItem* ReturnIzPtr(global::std.IzItem* _Ptr)
    {
        return _Ptr;
    }

    /// <summary>
    /// ReturnStringPtrPtr through ReturnSteelDesignPtrPtr mirror the swap helpers' types and return
    /// their argument unchanged.
    /// </summary>
    internal static global::csString** ReturnStringPtrPtr(global::csString** _Arg)
    {
        return _Arg;
    }

    internal static int** ReturnIntPtrPtr(int** _Arg)
    {
        return _Arg;
    }

    internal static float** ReturnFloatPtrPtr(float** _Arg)
    {
        return _Arg;
    }

    internal static double** ReturnDoublePtrPtr(double** _Arg)
    {
        return _Arg;
    }

    internal static global::EgNode** ReturnEgPtrPtr(global::EgNode** _Arg)
    {
        return _Arg;
    }

    internal static global::t_ShellError** ReturnShellErrorPtrPtr(global::t_ShellError** _Arg)
    {
        return _Arg;
    }

    internal static global::ma** ReturnMaPtrPtr(global::ma** _Arg)
    {
        return _Arg;
    }

    internal static global::ain** ReturnAinPtrPtr(global::ain** _Arg)
    {
        return _Arg;
    }

    internal static global::csMapStringToString*** ReturnMapPtrPtrPtr(global::csMapStringToString*** _Arg)
    {
        return _Arg;
    }

    internal static global::t_FactorsForLTBSpecial** ReturnFactorsPtrPtr(global::t_FactorsForLTBSpecial** _Arg)
    {
        return _Arg;
    }

    internal static global::t_ImportanceClass** ReturnImportancePtrPtr(global::t_ImportanceClass** _Arg)
    {
        return _Arg;
    }

    internal static global::Gdiplus.Font*** ReturnFontPtrPtrPtr(global::Gdiplus.Font*** _Arg)
    {
        return _Arg;
    }

    internal static global::csVector** ReturnVectorPtrPtr(global::csVector** _Arg)
    {
        return _Arg;
    }

    internal static global::t_EffectiveCompositeSecParam** ReturnSecParamPtrPtr(global::t_EffectiveCompositeSecParam** _Arg)
    {
        return _Arg;
    }

    internal static global::t_SteelSec4CBDesign** ReturnSteelDesignPtrPtr(global::t_SteelSec4CBDesign** _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Each DoNothing method ignores all of its arguments.
    /// </summary>
    internal static void DoNothingNvPu(global::std.nv* A_0, global::std.pu* A_1, global::std.hj A_2)
    {
    }

    internal static void DoNothingEsEdge(global::std.es* _This, global::csEdge* _Ptr)
    {
    }

    internal static void DoNothingExStiffener(global::std.NodePointer* A_0, global::cColdFormedStiffener* A_1, global::std.hj A_2)
    {
    }

    /// <summary>
    /// Writes _Ptr into the first 8 bytes of a and returns a.
    /// </summary>
    internal static global::std.TreeNodeSlot* StoreEgPtr(global::std.TreeNodeSlot* a, global::EgNode* _Ptr)
    {
        *(global::EgNode**)a = _Ptr;
        return a;
    }

    internal static void DoNothingEvSection(global::std.ev* A_0, global::t_DBSection* A_1, global::std.hj A_2)
    {}

    internal static void DoNothingEwDraftSection(global::std.ew* A_0, global::t_DBSecDraft_Section* A_1, global::std.hj A_2)
    {}

    internal static void DoNothingFbSteelParam(global::std.fb* A_0, global::t_DBSectionDesignParam_Steel* A_1, global::std.hj A_2)
    {}

    internal static void DoNothingOaOd(global::std.oa* A_0, global::std.FloatRangeOd* A_1, global::std.hj A_2)
    {}

    /// <summary>
    /// Moves the stored address by _Off times 12 bytes. An _Off of 3 moves it 36 bytes forward, and
    /// -1 moves it 12 bytes back.
    /// </summary>
    internal static void AdvanceApiObjPtr(global::apiObjInf** _Where, long _Off)
    {*(long*)_Where = *(long*)_Where + _Off * 12L;}

    /// <summary>
    /// Steps by 24 bytes per element: an _Off of 2 adds 48.
    /// </summary>
    internal static void AdvanceVectorPtr(global::csVector** _Where, long _Off)
    {*(long*)_Where = *(long*)_Where + _Off * 24L;}

    /// <summary>
    /// Pointer arithmetic on int* scales by 4, so an _Off of 3 adds 12 bytes.
    /// </summary>
    internal static void AdvanceIntPtr(int** _Where, long _Off)
    {(*(int**)_Where)+=_Off;}

    internal static global::std.AllocatorRef* ReturnZvPtr(global::std.AllocatorRef* a, global::std.BufferAllocator* A_0)
    {return (a);}

    /// <summary>
    /// Steps by 16 bytes per element: an _Off of 5 adds 80.
    /// </summary>
    internal static void AdvanceAaxPtr(global::boost.multi_index.detail.AaxNodeArray** _Where, long _Off)
    {*(long*)_Where = *(long*)_Where + _Off * 16L;}

    /// <summary>
    /// Pointer arithmetic on ulong* scales by 8, so an _Off of 2 adds 16 bytes.
    /// </summary>
    internal static void AdvanceUlongPtr(ulong** _Where, long _Off) {(*_Where)+=_Off;}

    /// <summary>
    /// Further pass-throughs for IzItem, EgNode, AekNode, QueueNode and AftIterator pointers.
    /// </summary>
    internal static global::std.IzItem* ReturnIzPtrA(global::std.IzItem* _Arg)
    {
        return (_Arg);
    }

    internal static global::std.IzItem* ReturnIzPtrB(global::std.IzItem* _Arg)
    {
        return (_Arg);
    }

    internal static global::EgNode** ReturnEgArgPtr(global::EgNode** _Arg)
    {
        return (_Arg);
    }

    internal static global::std.AekNode** ReturnAekPtrPtr(global::std.AekNode** _Arg)
    {
        return (_Arg);
    }

    internal static global::std.QueueNode** ReturnYgPtrPtr(global::std.QueueNode** _Arg)
    {
        return (_Arg);
    }

    internal static global::std.AftIterator* ReturnAftPtr(global::std.AftIterator* _Val)
    {return (_Val);}

    /// <summary>
    /// Each Forward method retypes a and passes it with _Pnode to vua, vui, vuq or vuy; only the
    /// static type changes, not the address.
    /// </summary>
    internal static void ForwardYlNode(global::std.OrderedRoot* a, global::std.AdaNode* _Pnode)
    { vua((global::std.OrderedHead*)(a), _Pnode); }

    internal static void ForwardYpNode(global::std.StackRoot* a, global::std.AdgNode* _Pnode)
    { vui((global::std.StackNode*)(a), _Pnode); }

    internal static void ForwardYtNode(global::std.ArrayRoot* a, global::std.AdlNode* _Pnode)
    { vuq((global::std.ArrayNode*)(a), _Pnode); }

    internal static void ForwardYxNode(global::std.ByteRoot* a, global::std.AdqNode* _Pnode)
    { vuy((global::std.ByteNode*)(a), _Pnode); }

    /// <summary>
    /// Writes key at offset 0 of a, as WriteAssocKey does.
    /// </summary>
    internal static global::ait.csAssoc* WriteAitAssocKey(global::ait.csAssoc* a, int key)
    {*(int*)a=key;return a;}

    /// <summary>
    /// Sets the first 8 bytes to null and returns a; later bytes keep their contents.
    /// </summary>
    internal static global::std.IzItem* ZeroPointerValue(global::std.IzItem* a)
    {(*(void**)a) = null;return a;}

    internal static int* ReturnIntPtr(int* _Val)
    {
        return (_Val);
    }

    /// <summary>
    /// Compares the int values, not the addresses: 7 and 7 give false, 7 and 9 give true. The
    /// std.HashTable argument is not read.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IntPtrNotEqual(global::std.HashTable* a, int* _Keyval1, int* _Keyval2)

    {
        {
            {
                return (byte)((byte)(*(int*)_Keyval1 == *(int*)_Keyval2? 1: 0) == 0? 1: 0) != 0;
            }
        }
    }

    /// <summary>
    /// Retypes a as AadNode* for vvr; ForwardAakNode does the same toward vvy with AajAllocator.
    /// </summary>
    internal static void ForwardAaeNode(global::std.AaeList* a, global::std.ListNodeAaa* _Pnode)
    { vvr((global::std.AadNode*)(a), _Pnode); }

    internal static global::ain.csAssoc* WriteAinAssocKey(global::ain.csAssoc* a, int key)
    {*(int*)a=key;return a;}

    internal static void ForwardAakNode(global::std.AakList* a, global::std.AetNode* _Pnode)
    { vvy((global::std.AajAllocator*)(a), _Pnode); }

    internal static global::ait.csPair* WriteAitPairKey(global::ait.csPair* a, int keyval)
    {
        *(int*)a = keyval;
        return a;
    }

    /// <summary>
    /// Returns the same constant for every argument; nothing in a is read. GetFixedHashSeedZv
    /// returns the same value.
    /// </summary>
    internal static ulong GetFixedHashSeed(global::std.SlotHandle* a)
    {return 768614336404564650u;}

    /// <summary>
    /// Reads the float at offset 0 of a; CastToFloatPtr returns that same address without reading
    /// it.
    /// </summary>
    internal static float ReadFloatValue(global::std.FloatHolderNl* a)
    {return (*(float*)a);}

    /// <summary>
    /// Returns a retyped. CastToGd and CastZyToFloatPtr return the same address, so the key-equal,
    /// hash and float views of a HashTable all share its first byte: writing through the float
    /// pointer changes what the other views see.
    /// </summary>
    internal static global::std.KeyEqualFunctor* CastToGc(global::std.HashTable* a)
    {return ((global::std.KeyEqualFunctor*)a);}

    /// <summary>
    /// Compares the int values at both pointers; the functor argument is not read. 4 and 4 give
    /// true.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IntPtrEquals(global::std.KeyEqualFunctor* a, int* _Left, int* _Right)
    {return ((byte)((*(int*)_Left == *(int*)_Right? 1: 0)) != 0);}
    internal static global::ain.csPair* WriteAinPairKey(global::ain.csPair* a, int keyval)
    {
        *(int*)a = keyval;
        return a;
    }

    /// <summary>
    /// Adds _Pos times 8 bytes to the base address stored at a. A _Pos of 5 gives the base plus 40.
    /// No bounds check is made against any size.
    /// </summary>
    internal static global::std.IzItem* OffsetPointer(global::std.rj* a, ulong _Pos)
    {return (global::std.IzItem*)((long)(_Pos * 8ul) + *(long*)a);}

    internal static ulong GetFixedHashSeedZv(global::std.AllocatorRef* A_0)
    {return 768614336404564650u;}

    /// <summary>
    /// CastToAfz, CastAfzToGc, CastAfyToGd and CastAfzToFloatPtr only retype, so every view of an
    /// std.afy starts at the same byte.
    /// </summary>
    internal static global::std.afz* CastToAfz(global::std.afy* a)
    {return ((global::std.afz*)a);}

    internal static global::std.KeyEqualFunctor* CastAfzToGc(global::std.afz* a)
    {return ((global::std.KeyEqualFunctor*)a);}

    internal static float* CastToFloatPtr(global::std.FloatHolderNl* a)
    {return ((float*)a);}

    internal static global::std.HashFunctor* CastToGd(global::std.HashTable* a)
    {return ((global::std.HashFunctor*)a);}

    internal static global::std.HashFunctor* CastAfyToGd(global::std.afy* a)
    {return ((global::std.HashFunctor*)a);}

    internal static float* CastZyToFloatPtr(global::std.HashTable* a)
    {return ((float*)a);}

    internal static float* CastAfzToFloatPtr(global::std.afz* a)
    {return ((float*)a);}

    internal static global::csVector* ReturnVectorPtr(global::csVector* _Ptr)
    {
        return _Ptr;
    }

    internal static void DoNothingEsEdgeAlloc(global::std.es* A_0, global::csEdge* A_1, global::std.hj A_2)
    {}

    /// <summary>
    /// Copies the 8 bytes at b into a and returns a; the tag is ignored.
    /// </summary>
    internal static global::std.EgHolder* InitFromEgPtr(global::std.EgHolder* a, global::std._Zero_then_variadic_args_t __unnamed000, global::EgNode** b)
    {*(long*)a = *(long*)b;return (a);}
    internal static global::std.NodePointer* ReturnExPtr(global::std.NodePointer* _Arg)
    {
        return (_Arg);
    }

    /// <summary>
    /// Same 12-byte step as AdvanceApiObjPtr; the random-access tag is ignored.
    /// </summary>
    internal static void AdvanceApiObjIter(global::apiObjInf** _Where, long _Off, global::std.random_access_iterator_tag __unnamed002)
    {*(long*)_Where = *(long*)_Where + _Off * 12L;}

    /// <summary>
    /// Same 24-byte step as AdvanceVectorPtr; the tag is ignored.
    /// </summary>
    internal static void AdvanceVectorIter(global::csVector** _Where, long _Off, global::std.random_access_iterator_tag __unnamed002)
    {*(long*)_Where = *(long*)_Where + _Off * 24L;}

    internal static global::csVector* ReturnVectorArg(global::csVector* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Adds _Off ints, so 4 bytes each; the tag is ignored.
    /// </summary>
    internal static void AdvanceIntIter(int** _Where, long _Off, global::std.random_access_iterator_tag __unnamed002)
    {(*(int**)_Where)+=_Off;}

    internal static global::std.ajt* ReturnAjtPtr(global::std.ajt* _Arg)
    {
        return (_Arg);
    }

    internal static global::std.aju* ReturnAjuPtr(global::std.aju* _Arg)
    {
        return (_Arg);
    }

    internal static global::std.ajv* ReturnAjvPtr(global::std.ajv* _Arg)
    {
        return (_Arg);
    }

    internal static global::std.ajw* ReturnAjwPtr(global::std.ajw* _Arg)
    {
        return (_Arg);
    }

    /// <summary>
    /// Unsigned comparison of the first 8 bytes, as in xoy; a is ignored.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool LessThanAaxPtr(global::std.ir* a, global::boost.multi_index.detail.AaxNodeArray* _Left, global::boost.multi_index.detail.AaxNodeArray* _Right)
    {return ((byte)(((ulong)(*(long*)_Left) < (ulong)(*(long*)_Right))? 1: 0) != 0);}

    internal static global::boost.multi_index.detail.AaxNodeArray* ReturnAaxPtr(global::boost.multi_index.detail.AaxNodeArray* _Arg)
    {
        return (_Arg);
    }

    internal static global::std.RmString* ReturnRmPtr(global::std.RmString* _Arg)
    {
        return (_Arg);
    }

    internal static global::std.ajx* ReturnAjxPtr(global::std.ajx* _Arg)
    {
        return (_Arg);
    }

    /// <summary>
    /// Same 16-byte step as AdvanceAaxPtr; the tag is ignored.
    /// </summary>
    internal static void AdvanceAaxIter(global::boost.multi_index.detail.AaxNodeArray** _Where, long _Off, global::std.random_access_iterator_tag __unnamed002)
    {*(long*)_Where = *(long*)_Where + _Off * 16L;}

    /// <summary>
    /// Steps a ulong pointer by _Off elements of 8 bytes; the tag is ignored.
    /// </summary>
    internal static void AdvanceUlongIter(ulong** _Where, long _Off, global::std.random_access_iterator_tag __unnamed002) {(*_Where)+=_Off;}
    internal static int* ReturnIntPtrArg(int* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// The aiq key writers store the int at offset 0 and leave the rest of the object as it was.
    /// </summary>
    internal static global::aiq.csAssoc* WriteAiqAssocKey(global::aiq.csAssoc* a, int key)
    {*(int*)a=key;return a;}

    internal static global::aiq.csPair* WriteAiqPairKey(global::aiq.csPair* a, int keyval)
    {
        *(int*)a = keyval;
        return a;
    }

    internal static global::boost.multi_index.detail.AaxNodeArray** ReturnAaxPtrPtr(global::boost.multi_index.detail.AaxNodeArray** _Arg)
    {
        return (_Arg);
    }

    /// <summary>
    /// Copies one int from a to _Ptr; the AllocatorRef argument is not read.
    /// </summary>
    internal static void CopyIntValue(global::std.AllocatorRef* __unnamed000, int* _Ptr, int* a)
    {
        (*_Ptr) = (*a);
    }

    internal static global::std.iv* ReturnIvPtr(global::std.iv* _Arg)
    {
        return (_Arg);
    }

    /// <summary>
    /// Returns the bool pointer it receives; ReturnIvPtr does the same for std.iv.
    /// </summary>
    internal static bool* ReturnBoolPtr(bool* _Arg)
    {
        return (_Arg);
    }
}
