/*
 * Declares the interceptor's dual COM interface and a coclass interface, with the same GUID, that
 * joins it to the interceptor's event interface.
 */
namespace BrowserUtil
{
    using System.Runtime.InteropServices;

    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("0999A1E1-A259-4874-8810-49BF6CE17BD4")]
    public interface IHttpInterceptor
    {
        /// <summary>
        /// Being dual, Start and Stop are reachable by dispatch id as well as through the vtable.
        /// </summary>
        [DispId(1)]
        void Start();

        [DispId(2)]
        void Stop();
    }

    /// <summary>
    /// new HttpInterceptor() creates the native HttpInterceptorClass.
    /// </summary>
    [ComImport()]
    [Guid("0999A1E1-A259-4874-8810-49BF6CE17BD4")]
    [CoClass(typeof(HttpInterceptorClass))]
    public interface HttpInterceptor : IHttpInterceptor, _IHttpInterceptorEvents_Event
    {
    }
}
