/*
 * Stand-in for SQLite.Interop.dll, the native half of System.Data.SQLite, which is served only
 * for Windows and linux-x64. Built by src/FF.csproj with gcc against Debian's libsqlite3 into a
 * shared object under that name. It holds the "*_interop" and "interop_*" entry points that the
 * managed provider calls, each a thin call into libsqlite3; its plain sqlite3_* imports resolve
 * through this object's link to libsqlite3.
 */
#include <string.h>
#include <sqlite3.h>

static int length_of(const char *text)
{
    return text ? (int)strlen(text) : 0;
}

/* The Entity Framework provider reads back inserted and updated rows with
   "WHERE last_rows_affected() > 0": the rows changed by the last statement. */
static void last_rows_affected(sqlite3_context *context, int argc, sqlite3_value **argv)
{
    sqlite3_result_int(context, sqlite3_changes(sqlite3_context_db_handle(context)));
}

int sqlite3_open_interop(const char *filename, const char *vfsName, int flags, int extFuncs,
                         sqlite3 **db)
{
    int rc = sqlite3_open_v2(filename, db, flags, vfsName);
    if (rc == SQLITE_OK)
        rc = sqlite3_create_function(*db, "last_rows_affected", 0, SQLITE_UTF8, 0,
                                     last_rows_affected, 0, 0);
    return rc;
}

int sqlite3_close_interop(sqlite3 *db)
{
    return sqlite3_close_v2(db);
}

int sqlite3_changes_interop(sqlite3 *db)
{
    return sqlite3_changes(db);
}

const char *sqlite3_errmsg_interop(sqlite3 *db, int *len)
{
    const char *message = sqlite3_errmsg(db);
    *len = length_of(message);
    return message;
}

int sqlite3_prepare_interop(sqlite3 *db, const char *sql, int nBytes, sqlite3_stmt **stmt,
                            const char **tail, int *tailLength)
{
    int rc = sqlite3_prepare_v2(db, sql, nBytes, stmt, tail);
    *tailLength = length_of(*tail);
    return rc;
}

int sqlite3_finalize_interop(sqlite3_stmt *stmt)
{
    return sqlite3_finalize(stmt);
}

int sqlite3_reset_interop(sqlite3_stmt *stmt)
{
    return sqlite3_reset(stmt);
}

const unsigned char *sqlite3_column_text_interop(sqlite3_stmt *stmt, int index, int *len)
{
    const unsigned char *text = sqlite3_column_text(stmt, index);
    *len = sqlite3_column_bytes(stmt, index);
    return text;
}

const char *sqlite3_column_name_interop(sqlite3_stmt *stmt, int index, int *len)
{
    const char *name = sqlite3_column_name(stmt, index);
    *len = length_of(name);
    return name;
}

const char *sqlite3_column_decltype_interop(sqlite3_stmt *stmt, int index, int *len)
{
    const char *type = sqlite3_column_decltype(stmt, index);
    *len = length_of(type);
    return type;
}

const char *sqlite3_bind_parameter_name_interop(sqlite3_stmt *stmt, int index, int *len)
{
    const char *name = sqlite3_bind_parameter_name(stmt, index);
    *len = length_of(name);
    return name;
}

const char *interop_libversion(void)
{
    return sqlite3_libversion();
}

const char *interop_sourceid(void)
{
    return sqlite3_sourceid();
}
