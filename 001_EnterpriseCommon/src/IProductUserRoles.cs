using System;

namespace Enterprise.Common
{
    /// <summary>
    /// Определяет, имеет ли текущий пользователь некоторые из ролей продукта.
    /// </summary>
    public interface IProductUserRoles : IDisposable
    {
        /// <summary>
        /// Возвращает Да, если пользователь имеет роль <strong>Администратор продукта</strong>.
        /// </summary>
        bool IsProductAdministrator { get; }
        /// <summary>
        /// Возвращает Да, если пользователь имеет роль <strong>Администратор профиля</strong>.
        /// </summary>
        bool IsProfileAdministrator { get; }
        /// <summary>
        /// Возвращает Да, если пользователь имеет роль <strong>Оператор антивируса</strong>.
        /// </summary>
        bool IsAvOperator { get; }
        /// <summary>
        /// Возвращает Да, если пользователь имеет роль <strong>Сотрудник безопасности</strong>.
        /// </summary>
        bool IsAvSecurityOfficer { get; }
    }
}
