/*
 * A bounded pool of channels shared between callers. A semaphore counts the free slots, and the
 * list of channel holders is guarded by _syncRoot. Subclasses create holders and decide which free
 * holder to hand out. Getting a channel checks for disposal, waits for a slot, picks and acquires
 * a holder under the lock, and opens a fresh channel outside the lock. ReturnChannel finds the
 * matching holder and gives back both the holder and the slot. The GetChannel paths are chosen by
 * a marker-file check that is re-run at most once a minute.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Enterprise.Common.Logging;
using Enterprise.Common.Threading;

namespace Enterprise.Common.Services.ChannelPooling
{
   public abstract class ChannelPoolBase<TChannel> : IDisposable
   {
      /// <summary>
      /// Kept for subclasses, which use it to build the holders' channels.
      /// </summary>
      protected Func<TChannel> CreatePooledObject { get; }

      protected ICurrentTimeProvider CurrentTimeProvider { get; }

      protected IComponentLogger Logger { get; }
      /// <summary>
      /// Holds every holder ever added, guarded by _syncRoot. No shown member removes entries.
      /// </summary>
      private readonly List<ChannelHolderBase<TChannel>> _channels = new List<ChannelHolderBase<TChannel>>();

      private readonly object _syncRoot = new object();

      /// <summary>
      /// The initial and maximum counts both equal maximumObjectsCount. For example, with a maximum
      /// of 4, four callers get channels and a fifth waits until one is returned or its timeout
      /// passes.
      /// </summary>
      private readonly SemaphoreSlim _objectsSemaphore;

      protected ChannelPoolBase(
         int maximumObjectsCount, 
         Func<TChannel> createChannel, 
         ICurrentTimeProvider currentTimeProvider,
         IComponentLogger logger)
      {
         CreatePooledObject = createChannel;
         CurrentTimeProvider = currentTimeProvider;
         Logger = logger;

         _objectsSemaphore = new SemaphoreSlim(maximumObjectsCount, maximumObjectsCount);
         _disposedObjectGuard = new DisposedObjectGuard(this, true);
         // Limits the marker-file check to at most one run per minute of CurrentTimeProvider time.
         _checkSemaphoreFixEnabler = new InfrequentDoer(TimeSpan.FromMinutes(1.0), CurrentTimeProvider, false);
      }

      private readonly DisposedObjectGuard _disposedObjectGuard;
      private readonly InfrequentDoer _checkSemaphoreFixEnabler;
      private bool _isSemaphoreFixEnabled;

      /// <summary>
      /// Creates and registers holders under the lock and returns only the new ones. A count of 0
      /// returns an empty array. This does not change the semaphore, so the number of holders and
      /// the number of slots are set separately.
      /// </summary>
      protected ChannelHolderBase<TChannel>[] AddChannelsToPool(int channelsCount)
      {
         lock (_syncRoot)
         {
            var channels = Enumerable
               .Range(0, channelsCount)
               .Select(_ => CreateChannelHolder())
               .ToArray();

            _channels.AddRange(channels);

            return channels;
         }
      }

      /// <summary>
      /// Subclasses build one holder per call. AddChannelsToPool calls this with _syncRoot held.
      /// </summary>
      protected abstract ChannelHolderBase<TChannel> CreateChannelHolder();

      public TChannel GetChannel(TimeSpan timeOut)
      {
         // The path is chosen on every call from the cached result of the marker-file check.
         return IsSemaphoreFixEnabled
            ? GetChannelNew(timeOut)
            : GetChannelOld(timeOut);
      }

      public Task<TChannel> GetChannelAsync(TimeSpan timeOut)
      {
         return IsSemaphoreFixEnabled
            ? GetChannelAsyncNew(timeOut)
            : GetChannelAsyncOld(timeOut);
      }

      /// <summary>
      /// Finds the holder by a linear search under the lock, then releases the semaphore slot and
      /// the holder. A channel that matches no holder gets ContractViolationException and no slot
      /// is released.
      /// </summary>
      public virtual void ReturnChannel(TChannel channel)
      {
         lock (_syncRoot)
         {
            foreach (ChannelHolderBase<TChannel> holder in _channels)
            {
               if (holder.IsSameChannel(channel))
               {
                  _objectsSemaphore.Release();
                  holder.Release();
                  return;
               }
            }
         }

         throw new ContractViolationException("Unknown channel");
      }

      public void Dispose()
      {
         // DisposeOnce runs the teardown only once. Later calls do nothing, and later GetChannel
         // calls are rejected by CheckDisposedObjectAccess.
         _disposedObjectGuard.DisposeOnce(() =>
         {
            foreach (var channel in _channels)
               channel.Dispose();
         });
      }

      private bool IsSemaphoreFixEnabled
      {
         get
         {
            // The property returns true unless the marker file exists in the product binary
            // directory. Between checks, the last result is reused.
            _checkSemaphoreFixEnabler.InfrequentDo(
               () => _isSemaphoreFixEnabled = !SpecialBehaviourFileExistsChecker.DoesFileExistInProductBinaryDirectory(
                        "disable_semaphore_fix.enabler"));

            return _isSemaphoreFixEnabled;
         }
      }

      /// <summary>
      /// Used when the marker file is present.
      /// </summary>
      private TChannel GetChannelOld(TimeSpan timeOut)
      {
         _disposedObjectGuard.CheckDisposedObjectAccess();
         _objectsSemaphore.Wait(timeOut);
         ChannelHolderBase<TChannel> channelHolder;
         lock (_syncRoot)
         {
            channelHolder = GetFreeChannelFromPool(_channels);
            channelHolder.Acquire();
         }

         try
         {
            return channelHolder.GetFreshOpenChannel();
         }
         catch (Exception)
         {
            channelHolder.Release();
            throw;
         }
      }

      private TChannel GetChannelNew(TimeSpan timeOut)
      {
         _disposedObjectGuard.CheckDisposedObjectAccess();
         var signaled = _objectsSemaphore.Wait(timeOut);
         // False means no slot was freed within timeOut, for example when all slots stay taken for
         // the whole wait. The caller gets a TimeoutException that states the timeout.
         if (!signaled)
         {
            throw new TimeoutException($"Semaphore was not triggered after timeout {timeOut}");
         }

         ChannelHolderBase<TChannel> channelHolder;
         lock (_syncRoot)
         {
            // Acquire happens inside the lock, so two callers cannot pick the same free holder.
            channelHolder = GetFreeChannelFromPool(_channels);
            channelHolder.Acquire();
         }

         try
         {
            // The channel is opened outside the lock, so a slow open does not block other callers
            // from picking or returning holders.
            return channelHolder.GetFreshOpenChannel();
         }
         catch (Exception)
         {
            // Both the holder and the slot are given back, so a failed open leaves the pool's
            // capacity unchanged.
            channelHolder.Release();
            _objectsSemaphore.Release();
            throw;
         }
      }

      /// <summary>
      /// Called with _syncRoot held and the full holder list. It must return a holder that can be
      /// acquired.
      /// </summary>
      protected abstract ChannelHolderBase<TChannel> GetFreeChannelFromPool(IReadOnlyCollection<ChannelHolderBase<TChannel>> channels);

      /// <summary>
      /// Used when the marker file is present.
      /// </summary>
      private async Task<TChannel> GetChannelAsyncOld(TimeSpan timeOut)
      {
         _disposedObjectGuard.CheckDisposedObjectAccess();
         var signaled = await _objectsSemaphore.WaitAsync(timeOut);
         if (!signaled)
         {
            throw new TimeoutException($"Semaphore was not triggered after timeout {timeOut}");
         }

         ChannelHolderBase<TChannel> channelHolder;
         lock (_syncRoot)
         {
            channelHolder = GetFreeChannelFromPool(_channels);
            channelHolder.Acquire();
         }

         try
         {
            return channelHolder.GetFreshOpenChannel();
         }
         catch (Exception)
         {
            channelHolder.Release();
            throw;
         }
      }

      private async Task<TChannel> GetChannelAsyncNew(TimeSpan timeOut)
      {
         _disposedObjectGuard.CheckDisposedObjectAccess();
         // The lock below contains no await, so taking it after an asynchronous wait is allowed.
         var signaled = await _objectsSemaphore.WaitAsync(timeOut);
         if (!signaled)
         {
            throw new TimeoutException($"Semaphore was not triggered after timeout {timeOut}");
         }

         ChannelHolderBase<TChannel> channelHolder;
         lock (_syncRoot)
         {
            channelHolder = GetFreeChannelFromPool(_channels);
            channelHolder.Acquire();
         }

         try
         {
            return channelHolder.GetFreshOpenChannel();
         }
         catch (Exception)
         {
            // As in GetChannelNew, a failed open returns both the holder and the slot.
            channelHolder.Release();
            _objectsSemaphore.Release();
            throw;
         }
      }
   }
}
