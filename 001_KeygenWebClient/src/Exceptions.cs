using System;
using Proconsult.Core.Extensions;

namespace Keygen.WebClient
{
	///<summary>
	/// Exception côté client pour identifier les erreurs de communication avec le serveur de service Web.
	///</summary>
	public class WebConnectionException : Exception
	{
		private const string ErrorMessage = "Connexion invalide au service Web.";

		/// <summary>
		/// When no message is given (null or empty), the fixed French text is used, so the message
		/// never ends up blank.
		/// </summary>
		public WebConnectionException(string message = null) : base(message.ReplaceEmpty(ErrorMessage))
		{
		}

		public WebConnectionException(string message, Exception e) : base(message.ReplaceEmpty(ErrorMessage), e)
		{
		}

		/// <summary>
		/// This overload always uses the fixed text and ignores the inner exception's message.
		/// </summary>
		public WebConnectionException(Exception e) : base(ErrorMessage, e)
		{
		}
	}

	///<summary>
	/// Exception côté client pour identifier les erreurs d'authentification avec le serveur de service Web.
	///</summary>
	public class WebAuthException : WebConnectionException
	{
		private const string ErrorMessage = "Erreur d'authentification client.";

		/// <summary>
		/// Deriving from WebConnectionException means a catch for connection errors also catches
		/// authentication failures.
		/// </summary>
		public WebAuthException(string message = null) : base(message.ReplaceEmpty(ErrorMessage))
		{
		}

		public WebAuthException(string message, Exception e) : base(message.ReplaceEmpty(ErrorMessage), e)
		{
		}

		public WebAuthException(Exception e) : base(ErrorMessage, e)
		{
		}
	}
}
