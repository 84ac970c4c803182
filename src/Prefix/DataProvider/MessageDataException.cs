/*
 * Defines a small exception hierarchy for message data errors: a base type built on the Exception
 * Management block's BaseApplicationException, with two subtypes that callers can also catch
 * together through that base. Each type only forwards its message and inner exception to its base.
 */
using System;
using System.Runtime.Serialization;
using Microsoft.ApplicationBlocks.ExceptionManagement;

namespace Prefix.DataProvider
{
	public class MessageDataException : BaseApplicationException
	{
		public MessageDataException()
		{
		}

		public MessageDataException(string message) : base(message)
		{
		}

		/// <summary>
		/// Keeps the causing exception reachable as InnerException.
		/// </summary>
		public MessageDataException(string message, Exception inner) : base(message, inner)
		{
		}

		/// <summary>
		/// Runs during deserialization and hands the stored state to the base type.
		/// </summary>
		protected MessageDataException(
			SerializationInfo info,
			StreamingContext context) : base(info, context)
		{
		}
	}

	public class InvalidMessageDataException : MessageDataException
	{
		public InvalidMessageDataException()
		{
		}

		public InvalidMessageDataException(string message) : base(message)
		{
		}

		public InvalidMessageDataException(
			string message,
			Exception inner) : base(message, inner)
		{
		}

		/// <summary>
		/// Subtypes also need this constructor so they can be deserialized as their own type.
		/// </summary>
		protected InvalidMessageDataException(
			SerializationInfo info,
			StreamingContext context) : base(info, context)
		{
		}
	}

	public class MessageDataAccessException : MessageDataException
	{
		public MessageDataAccessException()
		{
		}

		public MessageDataAccessException(string message) : base(message)
		{
		}

		public MessageDataAccessException(
			string message,
			Exception inner) : base(message, inner)
		{
		}

		protected MessageDataAccessException(
			SerializationInfo info,
			StreamingContext context) : base(info, context)
		{
		}
	}
}
