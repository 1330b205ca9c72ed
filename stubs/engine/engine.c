/*
 * Plain stand-in for the native translation engine's library, for tests and the example only.
 * It holds just the entry points that the translator's jobs call, and those the tests need to
 * make their inputs; Translator.dll.config maps each engine entry point name onto a function
 * here. A native string is a UTF-16 buffer and its length; options start with the name of their
 * class, as an object starts with its class's table, and keep a file name; a consumer keeps its
 * options and a copy of its name. It writes no files and translates nothing.
 */
#include <stdbool.h>
#include <stdint.h>
#include <stdlib.h>
#include <string.h>

typedef struct { uint16_t *chars; uint64_t length; } native_string;      /* 16 bytes */
typedef struct { const char *class_name; native_string *file_name; } consumer_options;   /* 16 bytes */
typedef struct { void *options; native_string *name; } consumer;         /* 16 bytes */
typedef struct { int32_t use_model_unit; int32_t scale_type; int32_t unit_type; } unit_settings;

static native_string *assign(native_string *target, const uint16_t *chars, uint64_t length)
{
    target->chars = calloc(length + 1, sizeof(uint16_t));
    if (length)
        memcpy(target->chars, chars, length * sizeof(uint16_t));
    target->length = length;
    return target;
}

native_string *string_from_chars(native_string *target, const uint16_t *chars)
{
    uint64_t length = 0;
    while (chars && chars[length])
        length++;
    return assign(target, chars, length);
}

native_string *string_copy(native_string *target, const native_string *source)
{
    return assign(target, source->chars, source->length);
}

bool string_is_empty(const native_string *text) { return text->length == 0; }

uint16_t *string_chars(native_string *text) { return text->chars; }

void string_destroy(native_string *text)
{
    free(text->chars);
    text->chars = NULL;
    text->length = 0;
}

static native_string *string_new_copy(const native_string *source)
{
    return string_copy(malloc(sizeof(native_string)), source);
}

static void string_delete(native_string *text)
{
    if (text) {
        string_destroy(text);
        free(text);
    }
}

static consumer_options *options_create(consumer_options *options, const char *class_name)
{
    options->class_name = class_name;
    options->file_name = NULL;
    return options;
}

consumer_options *fdx_options_create(consumer_options *o) { return options_create(o, "FDXConsumerOptions"); }
consumer_options *fdx_update_options_create(consumer_options *o) { return options_create(o, "FDXUpdateConsumerOptions"); }
consumer_options *gbxml_options_create(consumer_options *o) { return options_create(o, "GBXMLConsumerOptions"); }
consumer_options *aecdm_options_create(consumer_options *o) { return options_create(o, "AECDMConsumerOptions"); }

void options_set_file_name(consumer_options *options, const native_string *file_name)
{
    string_delete(options->file_name);
    options->file_name = string_new_copy(file_name);
}

void options_destroy(consumer_options *options)
{
    string_delete(options->file_name);
    options->class_name = NULL;
    options->file_name = NULL;
}

consumer *consumer_create(consumer *target, const native_string *name, void *options)
{
    target->options = options;
    target->name = string_new_copy(name);
    return target;
}

consumer *consumer_create_on_options(consumer *target, void *options)
{
    target->options = options;
    target->name = NULL;
    return target;
}

void consumer_destroy(consumer *target)
{
    string_delete(target->name);
    target->options = NULL;
    target->name = NULL;
}

/* A listener keeps a list of its own, empty here, that its destructor releases. */
void **listener_create(void **listener)
{
    listener[0] = calloc(1, sizeof(void *));
    return listener;
}

void listener_destroy(void **listener)
{
    free(listener[0]);
    listener[0] = NULL;
}

/* The token helper pair keeps the helper data it is built from. */
void **pair_create(void **pair, void *data)
{
    pair[0] = data;
    return pair;
}

void pair_destroy(void **pair) { pair[0] = NULL; }

void **snapshot_set_text(void **stream, void *text)
{
    stream[0] = text;
    return stream;
}

void snapshot_destroy(void **stream) { stream[0] = NULL; }

void units_set_use_model_unit(unit_settings *settings, bool value) { settings->use_model_unit = value; }
void units_set_scale_type(unit_settings *settings, int32_t value) { settings->scale_type = value; }
void units_set_unit_type(unit_settings *settings, int32_t value) { settings->unit_type = value; }

/* The producer event entry takes nothing and gives nothing back. */
void producer_event(void) { }

/* An exception_ptr is two pointers; dropping it leaves the storage referring to nothing. */
void exception_ptr_destroy(void **storage)
{
    storage[0] = NULL;
    storage[1] = NULL;
}
