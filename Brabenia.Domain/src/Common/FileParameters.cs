using Brabenia.Domain.Common.Language;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Brabenia.Domain.Common
{
    /// <summary>
    /// Colección de parámetros
    /// </summary>
    public class FileParameters : List<Parameter>
    {



        /// <summary>
        /// Agrega o actualiza un elemento de la colección.
        /// </summary>
        /// <param name="name">
        /// Nombre del parámetro
        /// </param>
        /// <param name="tryUpdateExistingItem">
        /// Indicador que intenta actualizar un parámetro existente, caso contrario
        /// crea uno nuevo.
        /// </param>
        /// <returns>
        /// El parámetro que se agrego/actualizo.
        /// </returns>
        public Parameter AddItem(string name, object value, bool valueOnText
            , string dataType = "string", bool tryUpdateExistingItem = false)
        {
            // When tryUpdateExistingItem is false, a parameter with the same name is appended
            // again, so duplicate names can build up and GetItem returns only the first one.
            Parameter result = null;

            //By default we assume that an item is not included in collection.
            if (tryUpdateExistingItem
            )
            {
                result = this.GetItem(name);
            }

            //Se crea el parámetro
            if (result == null)
            {
                result = new();
                result.Name = name;
                result.Type = dataType;

                //Se asigna en la colección de parámetros.
                this.Add(result);
            }

            //Specific logic for this library.
            if (valueOnText)
            {
                // This writes into slot 0 of ValueText and leaves Value as it was; GetItemValue
                // reads ValueText only when Value is null.
                result.ValueText[0] = value.ToString();
            }
            else
            {
                // A null value throws here, after a new parameter has already been added to the
                // collection.
                result.Value = value.ToString();
            }

            return result;
        }


        public Parameter AddItem(string name, object value)
        {
            return this.AddItem(name, value, false);
        }


        /// <summary>
        /// Retorna el parámetro buscando por nombre
        /// </summary>
        /// <param name="name">Nombre del parámetro a buscar.</param>
        /// <returns>Retorna el parametro encontrado</returns>
        public Parameter GetItem(string name)
        {
            // Names match ignoring case under the invariant culture, so "Size" and "SIZE" find the
            // same parameter; a parameter with a null Name throws here.
            return this.FirstOrDefault(p => p.Name.Equals(name, StringComparison.InvariantCultureIgnoreCase));
        }

        /// <summary>
        /// Retorna el valor en VALUE del elemento 
        /// </summary>
        /// <param name="name">Nombre del parámetro a buscar.</param>
        /// <returns>Retorna el valor solicitado.</returns>
        public TValue GetItemValue<TValue>(string name)
        {
            // A missing parameter yields default(TValue), which is 0 for int and null for int?, so
            // absence and zero look the same for non-nullable types.
            TValue result = default(TValue);

            string valueItem = this.GetItemValue(name);

            if (valueItem != null)
            {
                Type genericType = typeof(TValue);
                // Nullable types are unwrapped first because Convert.ChangeType cannot target
                // Nullable<T>; for example, "5" with TValue int? converts to int 5 and is boxed
                // back.
                Type t = Nullable.GetUnderlyingType(genericType) ?? genericType;
                result = (TValue)Convert.ChangeType(valueItem, t);
            }

            return result;
        }

        /// <summary>
        /// Retorna el valor en VALUE del elemento 
        /// </summary>
        /// <param name="name">Nombre del parámetro a buscar.</param>
        /// <returns>Retorna el valor solicitado.</returns>
        public string GetItemValue(string name)
        {
            string result = null;

            var item = this.GetItem(name);
            if (item != null)
            {
                result = item.Value;

                //Si viene nulo se intenta obtener el valor texto.
                if (result == null)
                {
                    // The text slot is used only when Value is exactly null; an empty Value string
                    // is returned as it is.
                    result = item.ValueText[0];
                }
            }

            return result;
        }

    }
}
