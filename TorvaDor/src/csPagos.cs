/*
 * Holds plain data objects for document amounts, tax lines, payment lines and per-RFC voucher
 * setup. Nothing here computes or checks a value: each property reads or writes its own field, so
 * totals and their parts stay consistent only if callers set them so. csRFC is the one class with
 * logic. Its constructor takes Tipo and fills LstComprobantes with preset csComprobante entries.
 * Each csComprobante owns two BindingLists of csPartComprobante lines. csImportesCFDI,
 * csImpuestosDIOT and csPagos stand alone and hold no references to the other classes.
 */
using System;
using System.Data.Odbc;
using System.ComponentModel;

#region csImportesCFDI

/// <summary>
/// Storage for one document's header amounts plus one decimal per listed P, D and OP code. The
/// setters accept any decimal, including negatives, and never change other fields. A caller that
/// fills some members must fill any related totals itself.
/// </summary>
public class csImportesCFDI
{
    #region Declarations

    /// <summary>
    /// Each amount field starts at 0. An amount the caller never set therefore reads the same as an
    /// explicit zero. Code reading this object cannot tell "absent" from "zero".
    /// </summary>
    private decimal _subtotal = 0;
    private decimal _descuento = 0;
    private decimal _IEPS = 0;
    private decimal _IVA = 0;
    private decimal _retISR = 0;
    private decimal _retIVA = 0;
    private decimal _total = 0;
    /// <summary>
    /// _montoPago is separate from _total, and nothing copies one into the other. A payment amount
    /// differs from the document total only if the caller sets them differently.
    /// </summary>
    private decimal _montoPago = 0;
    /// <summary>
    /// The two MontoSinIVA fields and the two IVA fields after them are four independent values.
    /// Setting one leaves the others, and _IVA, unchanged.
    /// </summary>
    private decimal _montoSinIVA16 = 0;
    private decimal _montoSinIVA8 = 0;
    private decimal _IVA16 = 0;
    private decimal _IVA8 = 0;
    #region NOMINAS
    /// <summary>
    /// These three aggregates are not summed from the per-code fields below. For example, after
    /// P001 = 1000 and P002 = 500, Percepciones still reads 0 until the caller assigns 1500.
    /// </summary>
    private decimal _percepciones = 0;
    private decimal _deducciones = 0;
    private decimal _otrosPagos = 0;
    // PERCEPCIONES
    private decimal _P001 = 0;
    /// <summary>
    /// The P codes run P001–P006, P009–P015, P019–P039 and P044–P053. A code outside these ranges
    /// has no field here and needs a new field and property pair before it can be stored.
    /// </summary>
    private decimal _P002 = 0;
    private decimal _P003 = 0;
    private decimal _P004 = 0;
    private decimal _P005 = 0;
    private decimal _P006 = 0;
    private decimal _P009 = 0;
    private decimal _P010 = 0;
    private decimal _P011 = 0;
    private decimal _P012 = 0;
    private decimal _P013 = 0;
    private decimal _P014 = 0;
    private decimal _P015 = 0;
    private decimal _P019 = 0;
    private decimal _P020 = 0;
    private decimal _P021 = 0;
    private decimal _P022 = 0;
    private decimal _P023 = 0;
    private decimal _P024 = 0;
    private decimal _P025 = 0;
    private decimal _P026 = 0;
    private decimal _P027 = 0;
    private decimal _P028 = 0;
    private decimal _P029 = 0;
    private decimal _P030 = 0;
    private decimal _P031 = 0;
    private decimal _P032 = 0;
    private decimal _P033 = 0;
    private decimal _P034 = 0;
    private decimal _P035 = 0;
    private decimal _P036 = 0;
    private decimal _P037 = 0;
    private decimal _P038 = 0;
    private decimal _P039 = 0;
    private decimal _P044 = 0;
    private decimal _P045 = 0;
    private decimal _P046 = 0;
    private decimal _P047 = 0;
    private decimal _P048 = 0;
    private decimal _P049 = 0;
    private decimal _P050 = 0;
    private decimal _P051 = 0;
    private decimal _P052 = 0;
    private decimal _P053 = 0;
    // DEDUCCIONES
    private decimal _D001 = 0;
    /// <summary>
    /// The D codes run D001–D071 and then D073–D107. D072 has no field, so a value for that code
    /// has no place in this object.
    /// </summary>
    private decimal _D002 = 0;
    private decimal _D003 = 0;
    private decimal _D004 = 0;
    private decimal _D005 = 0;
    private decimal _D006 = 0;
    private decimal _D007 = 0;
    private decimal _D008 = 0;
    private decimal _D009 = 0;
    private decimal _D010 = 0;
    private decimal _D011 = 0;
    private decimal _D012 = 0;
    private decimal _D013 = 0;
    private decimal _D014 = 0;
    private decimal _D015 = 0;
    private decimal _D016 = 0;
    private decimal _D017 = 0;
    private decimal _D018 = 0;
    private decimal _D019 = 0;
    private decimal _D020 = 0;
    private decimal _D021 = 0;
    private decimal _D022 = 0;
    private decimal _D023 = 0;
    private decimal _D024 = 0;
    private decimal _D025 = 0;
    private decimal _D026 = 0;
    private decimal _D027 = 0;
    private decimal _D028 = 0;
    private decimal _D029 = 0;
    private decimal _D030 = 0;
    private decimal _D031 = 0;
    private decimal _D032 = 0;
    private decimal _D033 = 0;
    private decimal _D034 = 0;
    private decimal _D035 = 0;
    private decimal _D036 = 0;
    private decimal _D037 = 0;
    private decimal _D038 = 0;
    private decimal _D039 = 0;
    private decimal _D040 = 0;
    private decimal _D041 = 0;
    private decimal _D042 = 0;
    private decimal _D043 = 0;
    private decimal _D044 = 0;
    private decimal _D045 = 0;
    private decimal _D046 = 0;
    private decimal _D047 = 0;
    private decimal _D048 = 0;
    private decimal _D049 = 0;
    private decimal _D050 = 0;
    private decimal _D051 = 0;
    private decimal _D052 = 0;
    private decimal _D053 = 0;
    private decimal _D054 = 0;
    private decimal _D055 = 0;
    private decimal _D056 = 0;
    private decimal _D057 = 0;
    private decimal _D058 = 0;
    private decimal _D059 = 0;
    private decimal _D060 = 0;
    private decimal _D061 = 0;
    private decimal _D062 = 0;
    private decimal _D063 = 0;
    private decimal _D064 = 0;
    private decimal _D065 = 0;
    private decimal _D066 = 0;
    private decimal _D067 = 0;
    private decimal _D068 = 0;
    private decimal _D069 = 0;
    private decimal _D070 = 0;
    private decimal _D071 = 0;
    private decimal _D073 = 0;
    private decimal _D074 = 0;
    private decimal _D075 = 0;
    private decimal _D076 = 0;
    private decimal _D077 = 0;
    private decimal _D078 = 0;
    private decimal _D079 = 0;
    private decimal _D080 = 0;
    private decimal _D081 = 0;
    private decimal _D082 = 0;
    private decimal _D083 = 0;
    private decimal _D084 = 0;
    private decimal _D085 = 0;
    private decimal _D086 = 0;
    private decimal _D087 = 0;
    private decimal _D088 = 0;
    private decimal _D089 = 0;
    private decimal _D090 = 0;
    private decimal _D091 = 0;
    private decimal _D092 = 0;
    private decimal _D093 = 0;
    private decimal _D094 = 0;
    private decimal _D095 = 0;
    private decimal _D096 = 0;
    private decimal _D097 = 0;
    private decimal _D098 = 0;
    private decimal _D099 = 0;
    private decimal _D100 = 0;
    private decimal _D101 = 0;
    private decimal _D102 = 0;
    private decimal _D103 = 0;
    private decimal _D104 = 0;
    private decimal _D105 = 0;
    private decimal _D106 = 0;
    private decimal _D107 = 0;
    // OtrosPagos
    private decimal _OP001 = 0;
    /// <summary>
    /// OP001–OP008 run in sequence, then jump to OP999. No other OP code has a field.
    /// </summary>
    private decimal _OP002 = 0;
    private decimal _OP003 = 0;
    private decimal _OP004 = 0;
    private decimal _OP005 = 0;
    private decimal _OP006 = 0;
    private decimal _OP007 = 0;
    private decimal _OP008 = 0;
    private decimal _OP999 = 0;
    #endregion
    #endregion

    #region Properties

    /// <summary>
    /// Every property in this class follows this pattern, a plain get and set on one field. The
    /// class does not implement INotifyPropertyChanged, so a control bound to an instance does not
    /// refresh when a value is set in code.
    /// </summary>
    public decimal Subtotal
    {
        get { return _subtotal; }
        set { _subtotal = value; }
    }

    /// <summary>
    /// Descuento is stored as given. The class neither enforces a sign nor subtracts it from
    /// Subtotal or Total.
    /// </summary>
    public decimal Descuento
    {
        get { return _descuento; }
        set { _descuento = value; }
    }

    /// <summary>
    /// IEPS is an independent amount and does not feed into Total.
    /// </summary>
    public decimal IEPS
    {
        get { return _IEPS; }
        set { _IEPS = value; }
    }

    /// <summary>
    /// IVA is not kept equal to IVA16 plus IVA8. If the caller sets IVA16 = 10 and IVA8 = 5, IVA
    /// still reads whatever was last assigned to it.
    /// </summary>
    public decimal IVA
    {
        get { return _IVA; }
        set { _IVA = value; }
    }

    /// <summary>
    /// Retained amounts are stored apart and do not reduce Total here.
    /// </summary>
    public decimal RetISR
    {
        get { return _retISR; }
        set { _retISR = value; }
    }

    /// <summary>
    /// RetIVA is stored apart from IVA, IVA16 and IVA8. None of them is adjusted when it changes.
    /// </summary>
    public decimal RetIVA
    {
        get { return _retIVA; }
        set { _retIVA = value; }
    }

    /// <summary>
    /// Total is never derived. With Subtotal = 1000, Descuento = 100 and IVA = 144, Total stays 0
    /// until the caller sets it, for example to 1044.
    /// </summary>
    public decimal Total
    {
        get { return _total; }
        set { _total = value; }
    }

    /// <summary>
    /// MontoPago stores a payment amount alongside the document totals. The class does not compare
    /// it with Total or cap it.
    /// </summary>
    public decimal MontoPago
    {
        get { return _montoPago; }
        set { _montoPago = value; }
    }

    /// <summary>
    /// Pairs with IVA16 only by name. Assigning one does not set the other.
    /// </summary>
    public decimal MontoSinIVA16
    {
        get { return _montoSinIVA16; }
        set { _montoSinIVA16 = value; }
    }

    /// <summary>
    /// Pairs with IVA8 only by name. Assigning one does not set the other.
    /// </summary>
    public decimal MontoSinIVA8
    {
        get { return _montoSinIVA8; }
        set { _montoSinIVA8 = value; }
    }

    /// <summary>
    /// IVA16 is a stored value, not a result computed from MontoSinIVA16.
    /// </summary>
    public decimal IVA16
    {
        get { return _IVA16; }
        set { _IVA16 = value; }
    }

    /// <summary>
    /// IVA8 is a stored value, not a result computed from MontoSinIVA8.
    /// </summary>
    public decimal IVA8
    {
        get { return _IVA8; }
        set { _IVA8 = value; }
    }
    #region NOMINAS
    /// <summary>
    /// Percepciones is a separate stored total. It is not the sum of the P properties.
    /// </summary>
    public decimal Percepciones
    {
        get { return _percepciones; }
        set { _percepciones = value; }
    }

    /// <summary>
    /// Deducciones is a separate stored total. It is not the sum of the D properties.
    /// </summary>
    public decimal Deducciones
    {
        get { return _deducciones; }
        set { _deducciones = value; }
    }
    
    /// <summary>
    /// OtrosPagos is a separate stored total. It is not the sum of the OP properties.
    /// </summary>
    public decimal OtrosPagos
    {
        get { return _otrosPagos; }
        set { _otrosPagos = value; }
    }

    /// <summary>
    /// Each per-code property has the same name as its code and reads and writes only the matching
    /// field. Adding a new code needs both a field and a property.
    /// </summary>
    public decimal P001
    {
        get { return _P001; }
        set { _P001 = value; }
    }

    public decimal P002
    {
        get { return _P002; }
        set { _P002 = value; }
    }

    public decimal P003
    {
        get { return _P003; }
        set { _P003 = value; }
    }

    public decimal P004
    {
        get { return _P004; }
        set { _P004 = value; }
    }

    public decimal P005
    {
        get { return _P005; }
        set { _P005 = value; }
    }

    public decimal P006
    {
        get { return _P006; }
        set { _P006 = value; }
    }

    /// <summary>
    /// P009 directly follows P006, because P007 and P008 have no members.
    /// </summary>
    public decimal P009
    {
        get { return _P009; }
        set { _P009 = value; }
    }

    public decimal P010
    {
        get { return _P010; }
        set { _P010 = value; }
    }

    public decimal P011
    {
        get { return _P011; }
        set { _P011 = value; }
    }

    public decimal P012
    {
        get { return _P012; }
        set { _P012 = value; }
    }

    public decimal P013
    {
        get { return _P013; }
        set { _P013 = value; }
    }

    public decimal P014
    {
        get { return _P014; }
        set { _P014 = value; }
    }

    public decimal P015
    {
        get { return _P015; }
        set { _P015 = value; }
    }

    /// <summary>
    /// P019 directly follows P015, because P016 to P018 have no members.
    /// </summary>
    public decimal P019
    {
        get { return _P019; }
        set { _P019 = value; }
    }

    public decimal P020
    {
        get { return _P020; }
        set { _P020 = value; }
    }

    public decimal P021
    {
        get { return _P021; }
        set { _P021 = value; }
    }

    public decimal P022
    {
        get { return _P022; }
        set { _P022 = value; }
    }

    public decimal P023
    {
        get { return _P023; }
        set { _P023 = value; }
    }

    public decimal P024
    {
        get { return _P024; }
        set { _P024 = value; }
    }

    public decimal P025
    {
        get { return _P025; }
        set { _P025 = value; }
    }

    public decimal P026
    {
        get { return _P026; }
        set { _P026 = value; }
    }

    public decimal P027
    {
        get { return _P027; }
        set { _P027 = value; }
    }

    public decimal P028
    {
        get { return _P028; }
        set { _P028 = value; }
    }

    public decimal P029
    {
        get { return _P029; }
        set { _P029 = value; }
    }

    public decimal P030
    {
        get { return _P030; }
        set { _P030 = value; }
    }

    public decimal P031
    {
        get { return _P031; }
        set { _P031 = value; }
    }

    public decimal P032
    {
        get { return _P032; }
        set { _P032 = value; }
    }

    public decimal P033
    {
        get { return _P033; }
        set { _P033 = value; }
    }

    public decimal P034
    {
        get { return _P034; }
        set { _P034 = value; }
    }

    public decimal P035
    {
        get { return _P035; }
        set { _P035 = value; }
    }

    public decimal P036
    {
        get { return _P036; }
        set { _P036 = value; }
    }

    public decimal P037
    {
        get { return _P037; }
        set { _P037 = value; }
    }

    public decimal P038
    {
        get { return _P038; }
        set { _P038 = value; }
    }

    public decimal P039
    {
        get { return _P039; }
        set { _P039 = value; }
    }

    /// <summary>
    /// P044 directly follows P039, because P040 to P043 have no members.
    /// </summary>
    public decimal P044
    {
        get { return _P044; }
        set { _P044 = value; }
    }

    public decimal P045
    {
        get { return _P045; }
        set { _P045 = value; }
    }

    public decimal P046
    {
        get { return _P046; }
        set { _P046 = value; }
    }

    public decimal P047
    {
        get { return _P047; }
        set { _P047 = value; }
    }

    public decimal P048
    {
        get { return _P048; }
        set { _P048 = value; }
    }

    public decimal P049
    {
        get { return _P049; }
        set { _P049 = value; }
    }

    public decimal P050
    {
        get { return _P050; }
        set { _P050 = value; }
    }
    public decimal P051
    {
        get { return _P051; }
        set { _P051 = value; }
    }

    public decimal P052
    {
        get { return _P052; }
        set { _P052 = value; }
    }

    public decimal P053
    {
        get { return _P053; }
        set { _P053 = value; }
    }

    /// <summary>
    /// The D properties mirror the D fields one to one, in the same order.
    /// </summary>
    public decimal D001
    {
        get { return _D001; }
        set { _D001 = value; }
    }

    public decimal D002
    {
        get { return _D002; }
        set { _D002 = value; }
    }

    public decimal D003
    {
        get { return _D003; }
        set { _D003 = value; }
    }

    public decimal D004
    {
        get { return _D004; }
        set { _D004 = value; }
    }

    public decimal D005
    {
        get { return _D005; }
        set { _D005 = value; }
    }

    public decimal D006
    {
        get { return _D006; }
        set { _D006 = value; }
    }

    public decimal D007
    {
        get { return _D007; }
        set { _D007 = value; }
    }

    public decimal D008
    {
        get { return _D008; }
        set { _D008 = value; }
    }

    public decimal D009
    {
        get { return _D009; }
        set { _D009 = value; }
    }

    public decimal D010
    {
        get { return _D010; }
        set { _D010 = value; }
    }

    public decimal D011
    {
        get { return _D011; }
        set { _D011 = value; }
    }

    public decimal D012
    {
        get { return _D012; }
        set { _D012 = value; }
    }

    public decimal D013
    {
        get { return _D013; }
        set { _D013 = value; }
    }

    public decimal D014
    {
        get { return _D014; }
        set { _D014 = value; }
    }

    public decimal D015
    {
        get { return _D015; }
        set { _D015 = value; }
    }

    public decimal D016
    {
        get { return _D016; }
        set { _D016 = value; }
    }

    public decimal D017
    {
        get { return _D017; }
        set { _D017 = value; }
    }

    public decimal D018
    {
        get { return _D018; }
        set { _D018 = value; }
    }

    public decimal D019
    {
        get { return _D019; }
        set { _D019 = value; }
    }

    public decimal D020
    {
        get { return _D020; }
        set { _D020 = value; }
    }

    public decimal D021
    {
        get { return _D021; }
        set { _D021 = value; }
    }

    public decimal D022
    {
        get { return _D022; }
        set { _D022 = value; }
    }

    public decimal D023
    {
        get { return _D023; }
        set { _D023 = value; }
    }

    public decimal D024
    {
        get { return _D024; }
        set { _D024 = value; }
    }

    public decimal D025
    {
        get { return _D025; }
        set { _D025 = value; }
    }

    public decimal D026
    {
        get { return _D026; }
        set { _D026 = value; }
    }

    public decimal D027
    {
        get { return _D027; }
        set { _D027 = value; }
    }

    public decimal D028
    {
        get { return _D028; }
        set { _D028 = value; }
    }

    public decimal D029
    {
        get { return _D029; }
        set { _D029 = value; }
    }

    public decimal D030
    {
        get { return _D030; }
        set { _D030 = value; }
    }

    public decimal D031
    {
        get { return _D031; }
        set { _D031 = value; }
    }

    public decimal D032
    {
        get { return _D032; }
        set { _D032 = value; }
    }

    public decimal D033
    {
        get { return _D033; }
        set { _D033 = value; }
    }

    public decimal D034
    {
        get { return _D034; }
        set { _D034 = value; }
    }

    public decimal D035
    {
        get { return _D035; }
        set { _D035 = value; }
    }

    public decimal D036
    {
        get { return _D036; }
        set { _D036 = value; }
    }

    public decimal D037
    {
        get { return _D037; }
        set { _D037 = value; }
    }

    public decimal D038
    {
        get { return _D038; }
        set { _D038 = value; }
    }

    public decimal D039
    {
        get { return _D039; }
        set { _D039 = value; }
    }

    public decimal D040
    {
        get { return _D040; }
        set { _D040 = value; }
    }

    public decimal D041
    {
        get { return _D041; }
        set { _D041 = value; }
    }

    public decimal D042
    {
        get { return _D042; }
        set { _D042 = value; }
    }

    public decimal D043
    {
        get { return _D043; }
        set { _D043 = value; }
    }

    public decimal D044
    {
        get { return _D044; }
        set { _D044 = value; }
    }

    public decimal D045
    {
        get { return _D045; }
        set { _D045 = value; }
    }

    public decimal D046
    {
        get { return _D046; }
        set { _D046 = value; }
    }

    public decimal D047
    {
        get { return _D047; }
        set { _D047 = value; }
    }

    public decimal D048
    {
        get { return _D048; }
        set { _D048 = value; }
    }

    public decimal D049
    {
        get { return _D049; }
        set { _D049 = value; }
    }

    public decimal D050
    {
        get { return _D050; }
        set { _D050 = value; }
    }

    public decimal D051
    {
        get { return _D051; }
        set { _D051 = value; }
    }

    public decimal D052
    {
        get { return _D052; }
        set { _D052 = value; }
    }

    public decimal D053
    {
        get { return _D053; }
        set { _D053 = value; }
    }

    public decimal D054
    {
        get { return _D054; }
        set { _D054 = value; }
    }

    public decimal D055
    {
        get { return _D055; }
        set { _D055 = value; }
    }

    public decimal D056
    {
        get { return _D056; }
        set { _D056 = value; }
    }

    public decimal D057
    {
        get { return _D057; }
        set { _D057 = value; }
    }

    public decimal D058
    {
        get { return _D058; }
        set { _D058 = value; }
    }

    public decimal D059
    {
        get { return _D059; }
        set { _D059 = value; }
    }

    public decimal D060
    {
        get { return _D060; }
        set { _D060 = value; }
    }

    public decimal D061
    {
        get { return _D061; }
        set { _D061 = value; }
    }

    public decimal D062
    {
        get { return _D062; }
        set { _D062 = value; }
    }

    public decimal D063
    {
        get { return _D063; }
        set { _D063 = value; }
    }

    public decimal D064
    {
        get { return _D064; }
        set { _D064 = value; }
    }

    public decimal D065
    {
        get { return _D065; }
        set { _D065 = value; }
    }

    public decimal D066
    {
        get { return _D066; }
        set { _D066 = value; }
    }

    public decimal D067
    {
        get { return _D067; }
        set { _D067 = value; }
    }

    public decimal D068
    {
        get { return _D068; }
        set { _D068 = value; }
    }

    public decimal D069
    {
        get { return _D069; }
        set { _D069 = value; }
    }

    public decimal D070
    {
        get { return _D070; }
        set { _D070 = value; }
    }

    public decimal D071
    {
        get { return _D071; }
        set { _D071 = value; }
    }

    /// <summary>
    /// D073 directly follows D071, because D072 has no property.
    /// </summary>
    public decimal D073
    {
        get { return _D073; }
        set { _D073 = value; }
    }

    public decimal D074
    {
        get { return _D074; }
        set { _D074 = value; }
    }

    public decimal D075
    {
        get { return _D075; }
        set { _D075 = value; }
    }

    public decimal D076
    {
        get { return _D076; }
        set { _D076 = value; }
    }

    public decimal D077
    {
        get { return _D077; }
        set { _D077 = value; }
    }

    public decimal D078
    {
        get { return _D078; }
        set { _D078 = value; }
    }

    public decimal D079
    {
        get { return _D079; }
        set { _D079 = value; }
    }

    public decimal D080
    {
        get { return _D080; }
        set { _D080 = value; }
    }

    public decimal D081
    {
        get { return _D081; }
        set { _D081 = value; }
    }

    public decimal D082
    {
        get { return _D082; }
        set { _D082 = value; }
    }

    public decimal D083
    {
        get { return _D083; }
        set { _D083 = value; }
    }

    public decimal D084
    {
        get { return _D084; }
        set { _D084 = value; }
    }

    public decimal D085
    {
        get { return _D085; }
        set { _D085 = value; }
    }

    public decimal D086
    {
        get { return _D086; }
        set { _D086 = value; }
    }

    public decimal D087
    {
        get { return _D087; }
        set { _D087 = value; }
    }

    public decimal D088
    {
        get { return _D088; }
        set { _D088 = value; }
    }

    public decimal D089
    {
        get { return _D089; }
        set { _D089 = value; }
    }

    public decimal D090
    {
        get { return _D090; }
        set { _D090 = value; }
    }

    public decimal D091
    {
        get { return _D091; }
        set { _D091 = value; }
    }

    public decimal D092
    {
        get { return _D092; }
        set { _D092 = value; }
    }

    public decimal D093
    {
        get { return _D093; }
        set { _D093 = value; }
    }

    public decimal D094
    {
        get { return _D094; }
        set { _D094 = value; }
    }

    public decimal D095
    {
        get { return _D095; }
        set { _D095 = value; }
    }

    public decimal D096
    {
        get { return _D096; }
        set { _D096 = value; }
    }

    public decimal D097
    {
        get { return _D097; }
        set { _D097 = value; }
    }

    public decimal D098
    {
        get { return _D098; }
        set { _D098 = value; }
    }

    public decimal D099
    {
        get { return _D099; }
        set { _D099 = value; }
    }

    public decimal D100
    {
        get { return _D100; }
        set { _D100 = value; }
    }

    public decimal D101
    {
        get { return _D101; }
        set { _D101 = value; }
    }

    public decimal D102
    {
        get { return _D102; }
        set { _D102 = value; }
    }

    public decimal D103
    {
        get { return _D103; }
        set { _D103 = value; }
    }

    public decimal D104
    {
        get { return _D104; }
        set { _D104 = value; }
    }

    public decimal D105
    {
        get { return _D105; }
        set { _D105 = value; }
    }

    public decimal D106
    {
        get { return _D106; }
        set { _D106 = value; }
    }

    public decimal D107
    {
        get { return _D107; }
        set { _D107 = value; }
    }

    /// <summary>
    /// The OP properties mirror the OP fields. None of them feeds OtrosPagos.
    /// </summary>
    public decimal OP001
    {
        get { return _OP001; }
        set { _OP001 = value; }
    }

    public decimal OP002
    {
        get { return _OP002; }
        set { _OP002 = value; }
    }

    public decimal OP003
    {
        get { return _OP003; }
        set { _OP003 = value; }
    }

    public decimal OP004
    {
        get { return _OP004; }
        set { _OP004 = value; }
    }

    public decimal OP005
    {
        get { return _OP005; }
        set { _OP005 = value; }
    }

    public decimal OP006
    {
        get { return _OP006; }
        set { _OP006 = value; }
    }

    public decimal OP007
    {
        get { return _OP007; }
        set { _OP007 = value; }
    }

    public decimal OP008
    {
        get { return _OP008; }
        set { _OP008 = value; }
    }

    /// <summary>
    /// OP999 is the only OP member outside the 001–008 run.
    /// </summary>
    public decimal OP999
    {
        get { return _OP999; }
        set { _OP999 = value; }
    }
    #endregion
    #endregion

    #region Constructors, Destructor

    /// <summary>
    /// The constructor is empty, so all state comes from the field initializers. A new instance has
    /// every amount at 0.
    /// </summary>
    public csImportesCFDI()
    {
    }

    #endregion
}

#endregion

#region csImpuestosDIOT

/// <summary>
/// One tax line, holding a position number, a tax label and an amount. There is no validation or
/// computed state.
/// </summary>
public class csImpuestosDIOT
{
    #region Declarations

    /// <summary>
    /// Indice starts at 0. Nothing here enforces uniqueness, so two lines can share an index.
    /// </summary>
    private int _indice = 0;
    /// <summary>
    /// Impuesto starts as an empty string rather than null, so string methods can be called on an
    /// unset instance.
    /// </summary>
    private string _impuesto = string.Empty;
    private decimal _importe = 0;

    #endregion

    #region Properties

    public int Indice
    {
        get { return _indice; }
        set { _indice = value; }
    }

    public string Impuesto
    {
        get { return _impuesto; }
        set { _impuesto = value; }
    }

    /// <summary>
    /// Importe accepts any decimal, including zero or negative values.
    /// </summary>
    public decimal Importe
    {
        get { return _importe; }
        set { _importe = value; }
    }

    #endregion

    #region Constructors, Destructor

    /// <summary>
    /// The constructor is empty, so a new line has index 0, an empty label and a zero amount.
    /// </summary>
    public csImpuestosDIOT()
    {
    }

    #endregion
}

#endregion

#region csPagos

/// <summary>
/// One document line inside a payment: an identifier, a folio, a currency and exchange rate,
/// balances, the amount paid and an installment number. Nothing links the balance fields together.
/// </summary>
public class csPagos
{
    #region Declarations

    /// <summary>
    /// The string fields start empty rather than null until assigned.
    /// </summary>
    private string _UUID = string.Empty;
    private string _folio = string.Empty;
    private string _monedaDR = string.Empty;
    /// <summary>
    /// The exchange rate starts at 0, so a caller must set it before using it as a rate.
    /// </summary>
    private decimal _tipoCambioDR = 0;
    private decimal _saldoAnterior = 0;
    private decimal _pago = 0;
    /// <summary>
    /// _saldoInsoluto is never computed from _saldoAnterior minus _pago. For a previous balance of
    /// 1000 and a payment of 400, the caller must set 600 itself.
    /// </summary>
    private decimal _saldoInsoluto = 0;
    /// <summary>
    /// _parcialidad starts at 0 and accepts any int, with no range check.
    /// </summary>
    private int _parcialidad = 0;

    #endregion

    #region Properties

    public string UUID
    {
        get { return _UUID; }
        set { _UUID = value; }
    }

    public string Folio
    {
        get { return _folio; }
        set { _folio = value; }
    }

    public string MonedaDR
    {
        get { return _monedaDR; }
        set { _monedaDR = value; }
    }

    /// <summary>
    /// TipoCambioDR stores a decimal rate as given. It is not checked against MonedaDR.
    /// </summary>
    public decimal TipoCambioDR
    {
        get { return _tipoCambioDR; }
        set { _tipoCambioDR = value; }
    }

    /// <summary>
    /// SaldoAnterior is not adjusted when Pago or SaldoInsoluto changes.
    /// </summary>
    public decimal SaldoAnterior
    {
        get { return _saldoAnterior; }
        set { _saldoAnterior = value; }
    }

    /// <summary>
    /// Pago is not checked against SaldoAnterior, so a payment larger than the previous balance is
    /// accepted.
    /// </summary>
    public decimal Pago
    {
        get { return _pago; }
        set { _pago = value; }
    }

    /// <summary>
    /// SaldoInsoluto can hold a negative value or one inconsistent with the other two balances.
    /// </summary>
    public decimal SaldoInsoluto
    {
        get { return _saldoInsoluto; }
        set { _saldoInsoluto = value; }
    }

    /// <summary>
    /// Parcialidad is a plain counter, and nothing increments it automatically.
    /// </summary>
    public int Parcialidad
    {
        get { return _parcialidad; }
        set { _parcialidad = value; }
    }

    #endregion

    #region Constructors, Destructor

    /// <summary>
    /// The constructor is empty, so a new line has empty strings and zero amounts.
    /// </summary>
    public csPagos()
    {
    }

    #endregion
}

#endregion

#region csComprobante

/// <summary>
/// Marked Serializable so instances can be serialized. The csPartComprobante items in its lists
/// carry the same attribute.
/// </summary>
[Serializable()]
public class csComprobante
{
    #region Declarations

    /// <summary>
    /// csRFC.InitComprobantes sets _tipo to a short code and _descripcion to a display text.
    /// Otherwise both start empty.
    /// </summary>
    private string _tipo = string.Empty;
    private string _descripcion = string.Empty;
    /// <summary>
    /// Both flags start false until a caller sets them.
    /// </summary>
    private bool _configuraComprobante = false;
    private bool _configuraCancelacion = false;
    /// <summary>
    /// Both lists are created with the field, so a new instance never has a null list unless a
    /// setter later assigns null.
    /// </summary>
    private BindingList<csPartComprobante> _lstPartidasComprobante = new BindingList<csPartComprobante>();
    private BindingList<csPartComprobante> _lstPartidasCancelacion = new BindingList<csPartComprobante>();

    #endregion

    #region Properties

    public string Tipo
    {
        get { return _tipo; }
        set { _tipo = value; }
    }

    public string Descripcion
    {
        get { return _descripcion; }
        set { _descripcion = value; }
    }

    public bool ConfiguraComprobante
    {
        get { return _configuraComprobante; }
        set { _configuraComprobante = value; }
    }

    public bool ConfiguraCancelacion
    {
        get { return _configuraCancelacion; }
        set { _configuraCancelacion = value; }
    }

    /// <summary>
    /// The setter replaces the whole list instance. Any ListChanged handler or data binding
    /// attached to the previous list keeps pointing at the old object.
    /// </summary>
    public BindingList<csPartComprobante> LstPartidasComprobante
    {
        get { return _lstPartidasComprobante; }
        set { _lstPartidasComprobante = value; }
    }

    /// <summary>
    /// Same replacement rule as LstPartidasComprobante. The two lists are independent, and adding
    /// to one never touches the other.
    /// </summary>
    public BindingList<csPartComprobante> LstPartidasCancelacion
    {
        get { return _lstPartidasCancelacion; }
        set { _lstPartidasCancelacion = value; }
    }

    #endregion

    #region Constructors, Destructor

    /// <summary>
    /// The constructor is empty. Tipo and Descripcion stay empty and both lists stay empty until
    /// filled.
    /// </summary>
    public csComprobante()
    {
    }

    #endregion
}

#endregion

#region csPartComprobante

/// <summary>
/// One line of a voucher, holding an account id plus Cargo and Abono values. All three are whole
/// numbers.
/// </summary>
[Serializable()]
public class csPartComprobante
{
    #region Declarations

    /// <summary>
    /// _idCuenta starts at 0 until a caller assigns an account id.
    /// </summary>
    private int _idCuenta = 0;
    /// <summary>
    /// Cargo and Abono are int, so they hold whole numbers only. Both start at 0.
    /// </summary>
    private int _cargo = 0;
    private int _abono = 0;

    #endregion

    #region Properties

    public int IdCuenta
    {
        get { return _idCuenta; }
        set { _idCuenta = value; }
    }

    public int Cargo
    {
        get { return _cargo; }
        set { _cargo = value; }
    }

    public int Abono
    {
        get { return _abono; }
        set { _abono = value; }
    }

    #endregion

    #region Constructors, Destructor

    /// <summary>
    /// The constructor is empty, so a new line has all three values at 0.
    /// </summary>
    public csPartComprobante()
    {
    }
    
    #endregion
}

#endregion

#region csRFC

/// <summary>
/// One RFC record with its dates and a list of voucher setups. The constructor seeds that list
/// according to the Tipo it is given.
/// </summary>
[Serializable()]
public class csRFC
{
    #region Declarations

    private int _idRFC = 0;
    /// <summary>
    /// _tipo selects which csComprobante entries InitComprobantes creates. Only the values 1, 2 and
    /// 3 produce entries.
    /// </summary>
    private int _tipo = 0;
    private int _idUsuario = 0;
    private int _numConfig = 0;
    private string _RFC = string.Empty;
    private string _razonSocial = string.Empty;
    /// <summary>
    /// Both DateTime fields default to DateTime.MinValue until assigned, because nothing here sets
    /// them.
    /// </summary>
    private DateTime _fechaCreacion;
    private DateTime _fechaActualizacion;
    /// <summary>
    /// The list is created before the constructor body runs. This is what lets InitComprobantes
    /// call Add on it without a null check.
    /// </summary>
    private BindingList<csComprobante> _lstComprobantes = new BindingList<csComprobante>();

    #endregion

    #region Properties

    public int IdRFC
    {
        get { return _idRFC; }
        set { _idRFC = value; }
    }

    /// <summary>
    /// Changing Tipo after construction does not rebuild LstComprobantes. The list keeps the
    /// entries created for the original value.
    /// </summary>
    public int Tipo
    {
        get { return _tipo; }
        set { _tipo = value; }
    }

    public int IdUsuario
    {
        get { return _idUsuario; }
        set { _idUsuario = value; }
    }

    public int NumConfig
    {
        get { return _numConfig; }
        set { _numConfig = value; }
    }

    public string RFC
    {
        get { return _RFC; }
        set { _RFC = value; }
    }

    public string RazonSocial
    {
        get { return _razonSocial; }
        set { _razonSocial = value; }
    }

    public DateTime FechaCreacion
    {
        get { return _fechaCreacion; }
        set { _fechaCreacion = value; }
    }

    public DateTime FechaActualizacion
    {
        get { return _fechaActualizacion; }
        set { _fechaActualizacion = value; }
    }

    /// <summary>
    /// Replacing the list discards the seeded entries, and nothing re-seeds them.
    /// </summary>
    public BindingList<csComprobante> LstComprobantes
    {
        get { return _lstComprobantes; }
        set { _lstComprobantes = value; }
    }

    #endregion

    #region Constructors, Destructor

    /// <summary>
    /// There is no parameterless constructor, so every csRFC must be created with a Tipo. The
    /// parameter shares the property's name, which is why the body uses this.Tipo.
    /// </summary>
    public csRFC(int Tipo)
    {
        // Tipo must be assigned before InitComprobantes runs, because the switch reads it. If the
        // two lines were swapped, the switch would see 0 and leave the list empty.
        this.Tipo = Tipo;
        InitComprobantes();
    }

    #endregion

    #region Methods

    /// <summary>
    /// Appends entries to LstComprobantes without clearing it first. It is private and called only
    /// from the constructor, so each instance is seeded once.
    /// </summary>
    private void InitComprobantes()
    {
        // One variable is reused across iterations, but each pass assigns it a fresh object before
        // filling it.
        csComprobante oComprobante = null;

        // Tipo 1 adds four entries, Tipo 2 adds four, and Tipo 3 adds one. Any other value matches
        // no case and leaves the list empty.
        switch(Tipo)
        {
            // The entries are added in a fixed order, IPPD, IPUE, E and then P, so their list
            // positions 0 to 3 follow the loop index.
            case 1:
                {
                    // VENTAS
                    for (int i = 0; i < 4; i++)
                    {
                        // A new csComprobante on each iteration keeps the four list entries
                        // distinct. Reusing one instance would add the same object four times, and
                        // only the last Tipo would show.
                        oComprobante = new csComprobante();
                        // The loop index runs from 0 to 3, so exactly one case matches on every
                        // pass.
                        switch (i)
                        {
                            case 0:
                                {
                                    // Case 2 of the outer switch uses the same code with a
                                    // different Descripcion.
                                    oComprobante.Tipo = "IPPD";
                                    oComprobante.Descripcion = "VENTA PPD";
                                    break;
                                }
                            case 1:
                                {
                                    oComprobante.Tipo = "IPUE";
                                    oComprobante.Descripcion = "VENTA PUE";
                                    break;
                                }
                            case 2:
                                {
                                    // The "E" code is shared with case 2. Only Descripcion tells
                                    // the two apart within an entry.
                                    oComprobante.Tipo = "E";
                                    oComprobante.Descripcion = "DEVOLUCIÓN VENTA";
                                    break;
                                }
                            case 3:
                                {
                                    // The "P" entry is last, at index 3 of the list.
                                    oComprobante.Tipo = "P";
                                    oComprobante.Descripcion = "COBRO";
                                    break;
                                }
                        }
                        // Add runs after the inner switch, so an entry is added whether or not a
                        // case matched. If the loop bound rose above 4, entries with empty Tipo
                        // and Descripcion would be added.
                        LstComprobantes.Add(oComprobante);
                    }
                    break;
                }
            // The codes match case 1 exactly. Code that tells a sale entry from a purchase entry
            // must read the owning csRFC.Tipo or the Descripcion, not csComprobante.Tipo.
            case 2:
                {
                    // COMPRAS
                    for (int i = 0; i < 4; i++)
                    {
                        // A fresh object per iteration, for the same reason as in case 1.
                        oComprobante = new csComprobante();
                        switch (i)
                        {
                            case 0:
                                {
                                    oComprobante.Tipo = "IPPD";
                                    oComprobante.Descripcion = "COMPRA PPD";
                                    break;
                                }
                            case 1:
                                {
                                    oComprobante.Tipo = "IPUE";
                                    oComprobante.Descripcion = "COMPRA PUE";
                                    break;
                                }
                            case 2:
                                {
                                    oComprobante.Tipo = "E";
                                    oComprobante.Descripcion = "DEVOLUCIÓN COMPRA";
                                    break;
                                }
                            case 3:
                                {
                                    oComprobante.Tipo = "P";
                                    // The last entry for Tipo 2 pairs "P" with "PAGO", where case
                                    // 1 uses "COBRO".
                                    oComprobante.Descripcion = "PAGO";
                                    break;
                                }
                        }
                        LstComprobantes.Add(oComprobante);
                    }
                    break;
                }
            // Tipo 3 needs no loop because it creates exactly one entry.
            case 3:
                {
                    // NÓMINAS
                    oComprobante = new csComprobante();
                    oComprobante.Tipo = "N";
                    oComprobante.Descripcion = "NÓMINA";
                    // After this call the list holds one item, whose Tipo is "N".
                    LstComprobantes.Add(oComprobante);
                    break;
                }
        }
    }

    #endregion
}

#endregion
