namespace ZigbeeLib.BelneRo.ElsavanWebServices {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="ElsavanWebServices.ElsavanWebServicesSoap")]
    public interface ElsavanWebServicesSoap {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/AgregarCierreTurno", ReplyAction="*")]
        AgregarCierreTurnoResponse AgregarCierreTurno(AgregarCierreTurnoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/AgregarVentaPorSurtidor", ReplyAction="*")]
        AgregarVentaPorSurtidorResponse AgregarVentaPorSurtidor(AgregarVentaPorSurtidorRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/AgregarEntregaDineroPorSurtidor", ReplyAction="*")]
        AgregarEntregaDineroPorSurtidorResponse AgregarEntregaDineroPorSurtidor(AgregarEntregaDineroPorSurtidorRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetCliente", ReplyAction="*")]
        GetClienteResponse GetCliente(GetClienteRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/UnLock_Vehiculo", ReplyAction="*")]
        UnLock_VehiculoResponse UnLock_Vehiculo(UnLock_VehiculoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetEmpleado", ReplyAction="*")]
        GetEmpleadoResponse GetEmpleado(GetEmpleadoRequest request);
    }
}
