// Cliente WCF del servicio web de Elsavan (ElsavanWebServices.asmx, SOAP 1.1), en la forma del
// codigo que genera una referencia de servicio: un mensaje por peticion y por respuesta, con solo
// los miembros que usa IntegrateElsavan.
namespace ZigbeeLib.BelneRo.ElsavanWebServices {
    using System.ServiceModel;
    using System.ServiceModel.Channels;

    [MessageContract(WrapperName="AgregarCierreTurno", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class AgregarCierreTurnoRequest {
        /// <summary>
        /// The only body element inside the AgregarCierreTurno wrapper; the whole shift-close frame
        /// travels as one string.
        /// </summary>
        [MessageBodyMember(Namespace="http://tempuri.org/", Order=0)]
        public string trama;
    }

    [MessageContract(WrapperName="AgregarCierreTurnoResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class AgregarCierreTurnoResponse {
        /// <summary>
        /// Unwrapped by AgregarCierreTurno(string) and returned to the caller as is.
        /// </summary>
        [MessageBodyMember(Namespace="http://tempuri.org/", Order=0)]
        public int AgregarCierreTurnoResult;
    }

    [MessageContract(WrapperName="AgregarVentaPorSurtidor", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class AgregarVentaPorSurtidorRequest {
        /// <summary>
        /// Order sets the element sequence inside the wrapper, 0 through 17, matching the parameter
        /// order of the public AgregarVentaPorSurtidor method; changing an Order value changes the
        /// SOAP body the service receives.
        /// </summary>
        [MessageBodyMember(Namespace="http://tempuri.org/", Order=0)]
        public string pcc;
        /// <summary>
        /// Sent as text, so any date format is the caller's choice.
        /// </summary>
        [MessageBodyMember(Namespace="http://tempuri.org/", Order=1)]
        public string fecha;
        [MessageBodyMember(Namespace="http://tempuri.org/", Order=2)]
        public string recibo;
        [MessageBodyMember(Namespace="http://tempuri.org/", Order=3)]
        public string cara;
        [MessageBodyMember(Namespace="http://tempuri.org/", Order=4)]
        public string manguera;
        [MessageBodyMember(Namespace="http://tempuri.org/", Order=5)]
        public string productoID;
        /// <summary>
        /// Price, volume and value are strings too; no number formatting happens in this client.
        /// </summary>
        [MessageBodyMember(Namespace="http://tempuri.org/", Order=6)]
        public string ppu;
        [MessageBodyMember(Namespace="http://tempuri.org/", Order=7)]
        public string volumen;
        [MessageBodyMember(Namespace="http://tempuri.org/", Order=8)]
        public string valor;
        /// <summary>
        /// Optional-looking fields are still serialized; a null string becomes an element WCF emits
        /// as nil rather than being left out.
        /// </summary>
        [MessageBodyMember(Namespace="http://tempuri.org/", Order=9)]
        public string kilometraje;
        [MessageBodyMember(Namespace="http://tempuri.org/", Order=10)]
        public string empleadoID;
        [MessageBodyMember(Namespace="http://tempuri.org/", Order=11)]
        public string factura;
        [MessageBodyMember(Namespace="http://tempuri.org/", Order=12)]
        public string autorizacionID;
        [MessageBodyMember(Namespace="http://tempuri.org/", Order=13)]
        public string formaPago;
        [MessageBodyMember(Namespace="http://tempuri.org/", Order=14)]
        public string ccConductor;
        [MessageBodyMember(Namespace="http://tempuri.org/", Order=15)]
        public string adicional1;
        [MessageBodyMember(Namespace="http://tempuri.org/", Order=16)]
        public string adicional2;
        [MessageBodyMember(Namespace="http://tempuri.org/", Order=17)]
        public string adicional3;
    }

    [MessageContract(WrapperName="AgregarVentaPorSurtidorResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class AgregarVentaPorSurtidorResponse {
        /// <summary>
        /// Int result handed back unchanged by the wrapper method.
        /// </summary>
        [MessageBodyMember(Namespace="http://tempuri.org/", Order=0)]
        public int AgregarVentaPorSurtidorResult;
    }

    [MessageContract(WrapperName="AgregarEntregaDineroPorSurtidor", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class AgregarEntregaDineroPorSurtidorRequest {
    }

    [MessageContract(WrapperName="AgregarEntregaDineroPorSurtidorResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class AgregarEntregaDineroPorSurtidorResponse {
    }

    [MessageContract(WrapperName="GetCliente", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetClienteRequest {
        [MessageBodyMember(Namespace="http://tempuri.org/", Order=0)]
        public string pcc;
        /// <summary>
        /// tipo is an int, so it is serialized as a number, unlike the string fields beside it.
        /// </summary>
        [MessageBodyMember(Namespace="http://tempuri.org/", Order=1)]
        public int tipo;
        /// <summary>
        /// dato1 to dato3 are generic slots whose meaning depends on tipo at the service side; the
        /// client passes them through.
        /// </summary>
        [MessageBodyMember(Namespace="http://tempuri.org/", Order=2)]
        public string dato1;
        [MessageBodyMember(Namespace="http://tempuri.org/", Order=3)]
        public string dato2;
        [MessageBodyMember(Namespace="http://tempuri.org/", Order=4)]
        public string dato3;
    }

    [MessageContract(WrapperName="GetClienteResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetClienteResponse {
        /// <summary>
        /// Returned as a raw string; any parsing is left to the caller.
        /// </summary>
        [MessageBodyMember(Namespace="http://tempuri.org/", Order=0)]
        public string GetClienteResult;
    }

    [MessageContract(WrapperName="UnLock_Vehiculo", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class UnLock_VehiculoRequest {
        /// <summary>
        /// Order 0 then 1: the pcc element precedes placa in the body.
        /// </summary>
        [MessageBodyMember(Namespace="http://tempuri.org/", Order=0)]
        public string pcc;
        [MessageBodyMember(Namespace="http://tempuri.org/", Order=1)]
        public string placa;
    }

    [MessageContract(WrapperName="UnLock_VehiculoResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class UnLock_VehiculoResponse {
        [MessageBodyMember(Namespace="http://tempuri.org/", Order=0)]
        public string UnLock_VehiculoResult;
    }

    [MessageContract(WrapperName="GetEmpleado", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetEmpleadoRequest {
        [MessageBodyMember(Namespace="http://tempuri.org/", Order=0)]
        public string pcc;
        [MessageBodyMember(Namespace="http://tempuri.org/", Order=1)]
        public int tipo;
        /// <summary>
        /// Read after pcc and tipo, following the Order values.
        /// </summary>
        [MessageBodyMember(Namespace="http://tempuri.org/", Order=2)]
        public string chip;
    }

    [MessageContract(WrapperName="GetEmpleadoResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetEmpleadoResponse {
        /// <summary>
        /// Raw string result, as with GetCliente.
        /// </summary>
        [MessageBodyMember(Namespace="http://tempuri.org/", Order=0)]
        public string GetEmpleadoResult;
    }

    public partial class ElsavanWebServicesSoapClient : ClientBase<ElsavanWebServicesSoap>, ElsavanWebServicesSoap {

        /// <summary>
        /// Binding and endpoint come from the caller, not from a configuration file section, so
        /// both must be built before a call.
        /// </summary>
        public ElsavanWebServicesSoapClient(Binding binding, EndpointAddress remoteAddress) :
                base(binding, remoteAddress) {
        }

        /// <summary>
        /// Explicit interface member: forwards the message contract to the WCF channel, and the
        /// public overload below wraps plain arguments into it.
        /// </summary>
        AgregarCierreTurnoResponse ElsavanWebServicesSoap.AgregarCierreTurno(AgregarCierreTurnoRequest request) {
            return base.Channel.AgregarCierreTurno(request);
        }

        public int AgregarCierreTurno(string trama) {
            // For example, AgregarCierreTurno(frame) sets trama to frame, sends it, and returns
            // the response's AgregarCierreTurnoResult.
            AgregarCierreTurnoRequest inValue = new AgregarCierreTurnoRequest();
            inValue.trama = trama;
            // The cast is needed because explicit interface members are reachable only through the
            // interface type; channel exceptions such as timeouts or faults are not caught and
            // reach the caller.
            return ((ElsavanWebServicesSoap)(this)).AgregarCierreTurno(inValue).AgregarCierreTurnoResult;
        }

        AgregarVentaPorSurtidorResponse ElsavanWebServicesSoap.AgregarVentaPorSurtidor(AgregarVentaPorSurtidorRequest request) {
            // The channel opens lazily on first use, so a bad address surfaces only here at call
            // time.
            return base.Channel.AgregarVentaPorSurtidor(request);
        }

        public int AgregarVentaPorSurtidor(string pcc, string fecha, string recibo, string cara, string manguera, string productoID, string ppu, string volumen, string valor, string kilometraje, string empleadoID, string factura, string autorizacionID, string formaPago, string ccConductor, string adicional1, string adicional2, string adicional3) {
            // Each of the 18 arguments is copied into the field with the same name, so argument
            // order and Order values must stay aligned.
            AgregarVentaPorSurtidorRequest inValue = new AgregarVentaPorSurtidorRequest();
            inValue.pcc = pcc;
            inValue.fecha = fecha;
            inValue.recibo = recibo;
            inValue.cara = cara;
            inValue.manguera = manguera;
            inValue.productoID = productoID;
            inValue.ppu = ppu;
            inValue.volumen = volumen;
            inValue.valor = valor;
            inValue.kilometraje = kilometraje;
            inValue.empleadoID = empleadoID;
            inValue.factura = factura;
            inValue.autorizacionID = autorizacionID;
            inValue.formaPago = formaPago;
            inValue.ccConductor = ccConductor;
            inValue.adicional1 = adicional1;
            inValue.adicional2 = adicional2;
            inValue.adicional3 = adicional3;
            // Returns only the int result; the rest of the response message is discarded.
            return ((ElsavanWebServicesSoap)(this)).AgregarVentaPorSurtidor(inValue).AgregarVentaPorSurtidorResult;
        }

        /// <summary>
        /// In this part only the message-level member exists; the request and response contracts
        /// carry no body members, so the wrapper element is sent with no children and nothing is
        /// read back.
        /// </summary>
        AgregarEntregaDineroPorSurtidorResponse ElsavanWebServicesSoap.AgregarEntregaDineroPorSurtidor(AgregarEntregaDineroPorSurtidorRequest request) {
            return base.Channel.AgregarEntregaDineroPorSurtidor(request);
        }

        GetClienteResponse ElsavanWebServicesSoap.GetCliente(GetClienteRequest request) {
            return base.Channel.GetCliente(request);
        }

        public string GetCliente(string pcc, int tipo, string dato1, string dato2, string dato3) {
            // Copies the five arguments, then unwraps GetClienteResult.
            GetClienteRequest inValue = new GetClienteRequest();
            inValue.pcc = pcc;
            inValue.tipo = tipo;
            inValue.dato1 = dato1;
            inValue.dato2 = dato2;
            inValue.dato3 = dato3;
            // Uncaught channel errors propagate here as for the other calls.
            return ((ElsavanWebServicesSoap)(this)).GetCliente(inValue).GetClienteResult;
        }

        UnLock_VehiculoResponse ElsavanWebServicesSoap.UnLock_Vehiculo(UnLock_VehiculoRequest request) {
            return base.Channel.UnLock_Vehiculo(request);
        }

        public string UnLock_Vehiculo(string pcc, string placa) {
            // Wraps the two strings for UnLock_Vehiculo and returns its string result unchanged.
            UnLock_VehiculoRequest inValue = new UnLock_VehiculoRequest();
            inValue.pcc = pcc;
            inValue.placa = placa;
            return ((ElsavanWebServicesSoap)(this)).UnLock_Vehiculo(inValue).UnLock_VehiculoResult;
        }

        GetEmpleadoResponse ElsavanWebServicesSoap.GetEmpleado(GetEmpleadoRequest request) {
            return base.Channel.GetEmpleado(request);
        }

        public string GetEmpleado(string pcc, int tipo, string chip) {
            // Wraps pcc, tipo and chip for GetEmpleado and returns the raw string result.
            GetEmpleadoRequest inValue = new GetEmpleadoRequest();
            inValue.pcc = pcc;
            inValue.tipo = tipo;
            inValue.chip = chip;
            return ((ElsavanWebServicesSoap)(this)).GetEmpleado(inValue).GetEmpleadoResult;
        }

    }
}
