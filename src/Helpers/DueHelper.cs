using System.Text.RegularExpressions;

namespace BIT.DELO.RestApiManager.Helpers
{
    /// <summary>
    /// Вспомогательный класс для работы с индексами док-я
    /// </summary>
    internal static class DueHelper
    {
        /// <summary>
        /// Шаблон полного индекса дока
        /// </summary>
        private const string DuePattern = @"^(([A-Z0-9])+\.)+$";
        /// <summary>
        /// Шаблон временного индекса дока
        /// </summary>
        private const string TemporaryDuePattern = @"^(([A-Z0-9])+\.)+(-[1-9][0-9]{4,8}\.)*-[1-9][0-9]{4,8}\.?$";
        /// <summary>
        /// Проверка на индекс дока
        /// </summary>
        /// <returns>Да/нет</returns>
        public static bool IsDue(this string value) =>
            value is not null && new Regex(DuePattern).IsMatch(value);
        /// <summary>
        /// Проверка на определенное значение индекс дока
        /// </summary>
        /// <returns>Да/нет</returns>
        public static bool IsTemporaryDue(this string value) =>
            value is not null && new Regex(TemporaryDuePattern).IsMatch(value);

        /// <summary>
        /// Проверка на индекс дока
        /// </summary>
        /// <returns>Да/нет</returns>
        public static bool IsDueIdentifier(string value) => IsDue(value);
        /// <summary>
        /// Проверка на определенное значение индекс дока
        /// </summary>
        /// <returns>Да/нет</returns>
        public static bool IsTemporaryDueIdentifier(string value) => IsTemporaryDue(value);
    }
}
