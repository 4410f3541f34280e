/*
 * String identifiers are consecutive codes from str_trans_operation_ok = 0 to
 * str_trans_message_exists_file = 9. Appending a new one leaves existing numbers unchanged.
 */
namespace eldaVex.Translate
{
    public enum TranslateVariable
    {
        str_trans_operation_ok = 0,
        str_trans_operation_failed,
        str_trans_operator,
        str_trans_message_input_user,
        str_trans_message_invalid_user,
        str_trans_message_invalid_password,
        str_trans_message_invalid_name,
        str_trans_message_exists_name,
        str_trans_message_invalid_file,
        str_trans_message_exists_file
    }
}
