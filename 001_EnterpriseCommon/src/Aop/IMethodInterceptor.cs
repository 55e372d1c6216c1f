using System.Reflection;
using Enterprise.Common.Aop.Implementation;

namespace Enterprise.Common.Aop
{
    /// <summary>
    /// Перехватчик метода класса.
    /// Логика выполнения функции перехватчика должна быть "выборочно-трансперантной" от исключений,
    /// т.е. определённый тип перехватчика должен знать, какие исключения
    /// обрабатывать и какие должен отдавать наружу, отдельные перехватчики могут
    /// обрабатывать исключения, выкидывая другие, а глобальный менеджер перехватчиков
    /// может отловить все исключения и выкинуть стандартное.
    /// </summary>
    public interface IMethodInterceptor
    {        
        /// <summary>
        /// Обращать внимание на метод и параметры вызова. 
        /// </summary>
        object Invoke( MethodInfo methodInfo, object[] parameters, IMethodInvocation invocation );
    }
}
