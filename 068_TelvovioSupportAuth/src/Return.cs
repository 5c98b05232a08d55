using System;
using Telvovio.General;

namespace Telvovio.Support.Auth
{
	/// <summary>Picks a result by whether a value exists, is not null, or was got without an exception.</summary>
	internal static class Return<T>
	{
		/// <summary>Specified(value) when the value exists (IExistable.Exists), else Otherwise().</summary>
		internal static T WhenExists(Func<T> GetExist, Func<T, T> Specified, Func<T> Otherwise)
		{
			T value = GetExist();
			return value is IExistable existable && existable.Exists ? Specified(value) : Otherwise();
		}

		/// <summary>Specified(value) when the value is not null, else Otherwise().</summary>
		internal static T WhenNotNull(Func<T> getValue, Func<T, T> specified, Func<T> otherwise)
		{
			T value = getValue();
			return value != null ? specified(value) : otherwise();
		}

		/// <summary>onSuccess of the action's result; an exception of TException goes to onException.</summary>
		internal static T WhenNotException<TException, TResult>(Func<TResult> action, Func<TResult, T> onSuccess, Func<TException, T> onException)
			where TException : Exception
		{
			TResult result;
			try
			{
				result = action();
			}
			catch (TException ex)
			{
				return onException(ex);
			}
			return onSuccess(result);
		}
	}
}
