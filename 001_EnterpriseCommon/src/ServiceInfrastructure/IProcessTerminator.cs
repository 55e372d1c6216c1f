namespace Enterprise.Common.ServiceInfrastructure
{
   public interface IProcessTerminator
   {
      void StartTermination();
   }
}
