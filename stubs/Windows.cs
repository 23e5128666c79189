/*
 * Stand-in for the few Windows Runtime types the library uses, which plain .NET does not have:
 * IAsyncOperation (an awaitable result), the Overload attribute, the Bluetooth RFCOMM service of a
 * paired sled, a storage file, and the core window's dispatcher. Each holds only what the
 * library, its example and its tests call.
 */
using System;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using Windows.Foundation;

namespace Windows.Foundation
{
    /// <summary>
    /// A running operation whose result, or failure, reaches the caller at its await.
    /// </summary>
    public interface IAsyncOperation<TResult>
    {
        TaskAwaiter<TResult> GetAwaiter();
    }

    /// <summary>
    /// IAsyncOperation over a task.
    /// </summary>
    internal sealed class AsyncOperation<TResult> : IAsyncOperation<TResult>
    {
        private readonly Task<TResult> _task;

        public AsyncOperation(Task<TResult> task)
        {
            _task = task;
        }

        public TaskAwaiter<TResult> GetAwaiter()
        {
            return _task.GetAwaiter();
        }
    }
}

namespace Windows.Foundation.Metadata
{
    /// <summary>
    /// Names one overload of a method for Windows Runtime metadata; plain .NET ignores it.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method)]
    public sealed class OverloadAttribute : Attribute
    {
        public OverloadAttribute(string method)
        {
        }
    }
}

namespace Windows.Devices.Bluetooth.Rfcomm
{
    /// <summary>
    /// The serial port service of a paired Bluetooth device.
    /// </summary>
    public sealed class RfcommDeviceService
    {
        private RfcommDeviceService()
        {
        }

        /// <summary>
        /// Gets the service of the device with this id. There is no Bluetooth here, so any id
        /// stands for the one stand-in sled.
        /// </summary>
        public static IAsyncOperation<RfcommDeviceService> FromIdAsync(string deviceId)
        {
            return new AsyncOperation<RfcommDeviceService>(Task.FromResult(new RfcommDeviceService()));
        }
    }
}

namespace Windows.Storage
{
    /// <summary>
    /// A file named by its path; whether it exists is found out when it is read.
    /// </summary>
    public sealed class StorageFile
    {
        public string Path { get; private set; }

        public static IAsyncOperation<StorageFile> GetFileFromPathAsync(string path)
        {
            return new AsyncOperation<StorageFile>(Task.FromResult(new StorageFile { Path = path }));
        }
    }
}

namespace Windows.UI.Core
{
    public enum CoreDispatcherPriority
    {
        Normal = 0,
    }

    /// <summary>
    /// There is no window here: the dispatcher of the current thread runs a handler at once on it.
    /// </summary>
    public sealed class CoreWindow
    {
        public CoreDispatcher Dispatcher { get; } = new CoreDispatcher();

        public static CoreWindow GetForCurrentThread()
        {
            return new CoreWindow();
        }
    }

    public sealed class CoreDispatcher
    {
        public Task RunAsync(CoreDispatcherPriority priority, Action agileCallback)
        {
            agileCallback();
            return Task.CompletedTask;
        }
    }
}
