using System.Net;

using BIT.DELO.RestApiManager.Interfaces;


namespace BIT.DELO.RestApiManager.Models
{
    /// <summary>
    /// Ответ на отправку http запроса, содержит одну строку
    /// </summary>
    internal class SingleStringRequestAnswer : RequestAnswer, ISingleStringRequestAnswer
    {
        /// <summary>
        /// Значение успешного запроса
        /// </summary>
        public string? Value { get; }

        /// <summary>
        /// Конструктор ответа с ошибкой
        /// </summary>
        /// <param name="statusCode"></param>
        /// <param name="errorMessage"></param>
        /// <param name="exception"></param>
        public SingleStringRequestAnswer(HttpStatusCode statusCode, string? errorMessage, Exception? exception)
            : base(errorMessage, exception, statusCode)
        {
        }

        /// <summary>
        /// Конструктор ответа с успешным результатом
        /// </summary>
        /// <param name="value"></param>
        /// <param name="statusCode"></param>
        public SingleStringRequestAnswer(string value, HttpStatusCode statusCode)
            : base(statusCode: statusCode)
        {
            // The success constructor passes no error message or exception to the base, so only
            // this overload sets Value; every error overload leaves it null. Any single string
            // returned by a request is stored here unchanged.
            Value = value;
        }

        /// <summary>
        /// Конструктор ответа с ошибкой
        /// </summary>
        /// <param name="statusCode"></param>
        /// <param name="errorMessage"></param>
        public SingleStringRequestAnswer(HttpStatusCode statusCode, string? errorMessage)
            : base(errorMessage, statusCode: statusCode)
        {
        }

        /// <summary>
        /// Конструктор ответа с ошибкой
        /// </summary>
        /// <param name="statusCode"></param>
        /// <param name="exception"></param>
        public SingleStringRequestAnswer(HttpStatusCode statusCode, Exception exception)
            : base(exception.Message, exception, statusCode)
        {
        }

        /// <summary>
        /// Конструктор ответа с ошибкой
        /// </summary>
        /// <param name="exception"></param>
        public SingleStringRequestAnswer(Exception exception)
            : base(exception.Message, exception)
        {
        }

        /// <summary>
        /// Конструктор ответа с ошибкой
        /// </summary>
        /// <param name="errorMessage"></param>
        public SingleStringRequestAnswer(string? errorMessage)
            : base(errorMessage)
        {
        }

        /// <summary>
        /// Конструктор ответа с ошибкой
        /// </summary>
        /// <param name="errorMessage"></param>
        /// <param name="exception"></param>
        public SingleStringRequestAnswer(string? errorMessage, Exception? exception)
            : base(errorMessage, exception)
        {
        }
    }
}
