namespace BelneNor.SystemInfoSender {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public interface IService1Channel : BelneNor.SystemInfoSender.IService1, System.ServiceModel.IClientChannel {
    }
}
