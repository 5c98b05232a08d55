/*
 * Turns a hint text object into designer code. Only GHintTextWithImage values are handled, and
 * anything else yields null. The constructor call is picked from the hint: the plain-text type
 * when EmptyImage is set, the image overload when Image is set, and otherwise a TipStyle field
 * reference. A variable is declared and registered as the value's expression so that property
 * serialization writes against it. If no property statements follow, the bare expression is
 * returned inline; otherwise the statements go into the context's collection and the variable is
 * returned.
 */
using System.CodeDom;
using System.ComponentModel.Design.Serialization;

namespace Telvovio.WinForms.Controls
{
    /// <summary>
    ///     <inheritdoc />
    /// </summary>
    /// <seealso cref="System.ComponentModel.Design.Serialization.CodeDomSerializer" />
    public class GHintTextSerializer : CodeDomSerializer
    {
        /// <summary>
        ///     <inheritdoc />
        /// </summary>
        /// <param name="manager">
        ///     <inheritdoc />
        /// </param>
        /// <param name="value">
        ///     <inheritdoc />
        /// </param>
        /// <returns>
        ///     <inheritdoc />
        /// </returns>
        public override object Serialize(IDesignerSerializationManager manager, object value)
        {
            if (!(value is GHintTextWithImage hint)) return null;

            var label = SerializeToExpression(manager, hint.Label);
            CodeObjectCreateExpression createHint;
            if (hint.EmptyImage)
                createHint = new CodeObjectCreateExpression(new CodeTypeReference(typeof(GHintPlainText)), label);
            else if (hint.Image != null)
                createHint = new CodeObjectCreateExpression(new CodeTypeReference(typeof(GHintTextWithImage)), label,
                    SerializeToExpression(manager, hint.Image));
            else
                createHint = new CodeObjectCreateExpression(new CodeTypeReference(typeof(GHintTextWithImage)), label,
                    new CodeFieldReferenceExpression(
                        new CodeTypeReferenceExpression(typeof(TipStyle)), hint.TipStyle.ToString()));

            var statements = new CodeStatementCollection();

            var name = GetUniqueName(manager, value);
            statements.Add(new CodeVariableDeclarationStatement("var", name, createHint));
            var variableRef = new CodeVariableReferenceExpression(name);

            // Must come before SerializeProperties so that generated property assignments target
            // the variable name.
            SetExpression(manager, value, variableRef, true);
            SerializeProperties(manager, statements, value, null);
            // Only the declaration is present, so no property needed writing and the variable is
            // dropped.
            if (statements.Count == 1)
            {
                // With EmptyImage set, the label expression alone replaces the constructor call.
                var inline = hint.EmptyImage ? label : createHint;
                SetExpression(manager, value, inline, true);
                return inline;
            }

            (manager.Context[typeof(CodeStatementCollection)] as CodeStatementCollection).AddRange(statements);
            return variableRef;
        }
    }
}
