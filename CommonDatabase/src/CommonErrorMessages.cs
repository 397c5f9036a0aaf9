using LormeRa;

namespace CommonDatabase
{
    public static class CommonErrorMessages
    {
        /// <summary>
        /// Returns false when there is nothing to write: an unmodified SelectID, or a Count or
        /// SQLRequest request. Inserts always go ahead, and request values not listed here return
        /// true.
        /// </summary>
        public static bool ValidateRequestDatabase(bool objectIsModified, Constant.RequestEnum request)
        {
            switch (request)
            {
                case Constant.RequestEnum.SelectID: // Si on fait un UPDATE mais que rien n'est modifié, alors ne rien faire.
                    {
                        if (!objectIsModified)
                        {
                            return false;
                        }
                        break;
                    }
                case Constant.RequestEnum.SelectBook:// Si on fait un INSERT, peu importe si l'objet est modifié
                    {
                        break;
                    }
                case Constant.RequestEnum.SelectNOtBook:// Si on fait un INSERT, peu importe si l'objet est modifié
                    {
                        break;
                    }
                case Constant.RequestEnum.Count:// Count request
                    {
                        return false;
                    }
                case Constant.RequestEnum.SQLRequest:// SQL request
                    {
                        return false;
                    }
            } // switch request

            return true;
        }

        
    }
}
