/*
 * Declares a factory that returns an overlay provider function for given text.
 */
using System;

namespace VelreTix.Services.Contracts
{
	public interface IPluginMediaService
	{
		Func<object> GetOverlayProvider(string text);
	}
}
