/* Stand-in for the kkcountdown jQuery plugin (no package of it is served): counts down to the unix time
   (seconds) in each element's "time" attribute, after the element's own text, once a second.
   Options: dayText, daysText, hoursText, minutesText, secondsText, displayZeroDays, addClass,
   useLocalTimezone (a unix time is the same instant everywhere, so both settings count alike). */
(function ($) {
    $.fn.kkcountdown = function (options) {
        var o = $.extend({
            dayText: 'day ', daysText: 'days ', hoursText: 'h ', minutesText: 'm ', secondsText: 's',
            displayZeroDays: true, addClass: '', useLocalTimezone: true
        }, options);
        return this.each(function () {
            var el = $(this), end = parseInt(el.attr('time'), 10) * 1000;
            var counter = $('<span class="kkcountdown-box"></span>').addClass(o.addClass).appendTo(el);
            function tick() {
                var left = Math.max(0, Math.floor((end - new Date().getTime()) / 1000));
                var d = Math.floor(left / 86400), h = Math.floor(left % 86400 / 3600),
                    m = Math.floor(left % 3600 / 60), s = left % 60;
                var text = (d > 0 || o.displayZeroDays ? d + (d == 1 ? o.dayText : o.daysText) : '') +
                    h + o.hoursText + m + o.minutesText + s + o.secondsText;
                counter.text(' ' + text);
                if (left > 0) setTimeout(tick, 1000);
            }
            tick();
        });
    };
})(jQuery);
